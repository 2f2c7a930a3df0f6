using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// AnnotationContigut que conté les anotacions necessàries per generar un nou Contingut per les seves respectives
    /// dades dels seus formularis.
    /// </summary>
    public class AnnotationContingut
    {

        /// <summary>
        /// Obté o estableix l'id de Contingut.
        /// </summary>
        /// <value>The id de Contingut.</value>
        public int IdContingut { get; set; }

        /// <summary>
        ///  Obté o estableix el text informatiu del Contingut.
        /// </summary>
        /// <value>El text informatiu del contingut.</value>
        [Required(ErrorMessage = "El text informatiu és obligatori.")]
        [StringLength(4000)]
        [Display(Name = "Text_Info", Description = "El text informatiu del contingut.")] 
        public string TextInfo { get; set; }

        /// <summary>
        ///  Obté o estableix la imatge del Contingut.
        /// </summary>
        /// <value>La imatge del Contingut.</value>
        public byte[] Imatge { get; set; }
    }
}
