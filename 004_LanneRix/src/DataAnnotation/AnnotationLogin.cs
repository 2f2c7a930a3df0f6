/*
 * Carries the login form's values and the validation rules MVC checks when binding them: Nif is
 * required and at most 9 characters, and Contrasenya is required and at most 100.
 * LoginController.Login reads both only after ModelState is valid.
 */
namespace LanneRix.DataAnnotation
{
    using System.Web;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// Class for annotation User login.
    /// </summary>
    public class AnnotationLogin
    {
        #region Atributes


        /// <summary>
        /// IdUser has no validation attribute, and Login does not read it.
        /// </summary>
        private int idUser;


        private string nif;

        private string contrasenya;

        #endregion

        #region Propietats

        /// <summary>
        /// Property for IdUser.
        /// </summary>
        public int IdUser
        {
            get { return idUser; }
            set { idUser = value; }
        }

          
        /// <summary>
        /// Property for Nif.
        /// </summary>
        [Required(ErrorMessage = "El nif és obligatori.")]
        [Display(Name = "Nif", Description = "Nif identificatiu de l'usuari.")]
        [StringLength(9)]
        public string Nif
        {
            get { return nif; }
            set { nif = value; }
        }


        [Required(ErrorMessage = "La contrasenya és obligatoria."), StringLength(100)]
        [Display(Name = "Contrasenya", Description = "Contrasenya de l'usuari")]
        public string Contrasenya
        {
            get { return contrasenya; }
            set { contrasenya = value; }
        }
        
        #endregion
    }
}
