/*
 * Holds a user's identity, contact and address data plus an optional photo. DataAnnotations
 * attributes declare display labels, required fields, maximum lengths and character patterns.
 * Every property is a plain get/set over its own private field, so values are stored unchecked.
 * Rules apply only when a validator evaluates the attributes. The order of attributes inside each
 * bracket list does not matter, as each one is evaluated independently. The rules match the
 * identity and address block of AnnotationPacient except that Carrer here carries a length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace LanneRix.DataAnnotation
{
    public class AnnotationUsuari
    {
        private long _idUser;
        private string _nif;
        private string _contrasenya;
        private string _nom;
        private string _cognom1;
        private string _cognom2;
        private string _nacionalitat;
        private string _email;
        private string _telefon1;
        private string _telefon2;
        private DateTime _dataNaixement;
        private string _pais;
        private string _ciutat;
        private string _carrer;
        private byte[] _fotografia;
       
        /// <summary>
        /// No attributes, so any long id, including 0, passes.
        /// </summary>
        public long IdUser
        {
            get { return this._idUser; }
            set { this._idUser = value; }
        }

        /// <summary>
        /// At most 9 characters, with no pattern. Blank input fails through Required, not through
        /// StringLength.
        /// </summary>
        [StringLength(9), Display(Name = "Nif", Description = "Nif identificatiu de l'usuari."),Required(ErrorMessage = "El nif és obligatori.")]
        public string Nif
        {
            get { return this._nif; }
            set { this._nif = value; }
        }

        /// <summary>
        /// Presence and a 100-character cap are the only checks.
        /// </summary>
        [Required(ErrorMessage = "La contrasenya és obligatoria."), StringLength(100), Display(Name = "Contrasenya", Description = "Contrasenya de l'usuari")]
        public string Contrasenya
        {
            get { return this._contrasenya; }
            set { this._contrasenya = value; }
        }
        /// <summary>
        /// The character class allows ASCII letters, apostrophe and whitespace, 1 to 40 long.
        /// "Joan" passes, while "Joan3" and accented letters fail. The 40-character regex limit is
        /// reached before StringLength(100) matters.
        /// </summary>
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptat números i caràcters especials"), Display(Name = "Nom", Description = "Nom de l'usuari"), StringLength(100),Required(ErrorMessage = "El nom és obligatori.")]
        public string Nom
        {
            get { return this._nom; }
            set { this._nom = value; }
        }
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"), StringLength(100),Required(ErrorMessage = "El primer cognom és obligatori."), Display(Name = "Cognom1", Description = "primer cognom de l'usuari")]
        public string Cognom1
        {
            get { return this._cognom1; }
            set { this._cognom1 = value; }
        }
        /// <summary>
        /// Listing StringLength before Required changes nothing, because a blank value still fails
        /// Required and a 41-character value fails the regex.
        /// </summary>
        [StringLength(100), Display(Name = "Cognom2", Description = "Segon cognom de l'usuari"),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"),Required(ErrorMessage = "El segon cognom és obligatori.")]
        public string Cognom2
        {
            get { return this._cognom2; }
            set { this._cognom2 = value; }
        }
        [Display(Name = "Nacionalitat", Description = "Nacionalitat de l'usuari"),Required(ErrorMessage = "La nacionalitat és obligatoria."),StringLength(50), RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        public string Nacionalitat
        {
            get { return this._nacionalitat; }
            set { this._nacionalitat = value; }
        }

        [StringLength(50) ,RegularExpression("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-\u200C\u200B]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$", ErrorMessage = "S'ha de introduir una direcció de correu electrònic vàlida"),Required(ErrorMessage = "El correu electrònic és obligatori."),Display(Name = "Email", Description = "Correu electrònic de l'usuari")]
        public string Email
        {
            get { return this._email; }
            set { this._email = value; }
        }
        /// <summary>
        /// DataType only hints the display format, so Required is the sole check and any non-blank
        /// text passes.
        /// </summary>
        [Required(ErrorMessage = "El primer tèlefon és obligatori."),DataType(DataType.PhoneNumber)]
        public string Telefon1
        {
            get { return this._telefon1; }
            set { this._telefon1 = value; }
        }
        [Required(ErrorMessage = "El segon tèlefon és obligatori."),DataType(DataType.PhoneNumber)]
        public string Telefon2
        {
            get { return this._telefon2; }
            set { this._telefon2 = value; }
        }
        /// <summary>
        /// As a non-nullable DateTime, an unset value is DateTime.MinValue, which Required accepts.
        /// </summary>
        [Display(Name = "Data_naixement", Description = "Data de naixement de l'usuari"),Required(ErrorMessage = "La data de naixement és obligatoria."),DataType (DataType.DateTime)]
        public DateTime DataNaixement
        {
            get { return this._dataNaixement; }
            set { this._dataNaixement = value; }
        }
        /// <summary>
        /// Pattern caps the country at 40 characters, below StringLength(50).
        /// </summary>
        [Display(Name = "Pais", Description = "Pais de l'usuari"),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials") ,Required(ErrorMessage ="El pais és obligatori."), StringLength(50)]
        public string Pais
        {
            get { return this._pais; }
            set { this._pais = value; }
        }
        [Display(Name = "Ciutat", Description = "Ciutat de l'usuari"),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"),Required(ErrorMessage = "La ciutat és obligatoria."), StringLength(50)]
        public string Ciutat
        {
            get { return this._ciutat; }
            set { this._ciutat = value; }
        }

        /// <summary>
        /// Required plus a 100-character cap with no pattern, so digits and punctuation such as "C/
        /// Major, 12" are accepted.
        /// </summary>
        [StringLength(100),Required(ErrorMessage = "El Carrer és obligatori."), Display(Name = "Carrer", Description = "Carrer de l'usuari")]
        public string Carrer
        {
            get { return this._carrer; }
            set { this._carrer = value; }
        }
        /// <summary>
        /// Unvalidated: null or any byte array is accepted.
        /// </summary>
        public byte[] Fotografia
        {
            get { return this._fotografia; }
            set { this._fotografia = value; }
        }
    }
}
