/*
 * Validation metadata for an employee of the centre, where each attribute sets a field's required
 * message, maximum length, allowed characters or display name and description. Six name-like
 * fields share one pattern of ASCII letters, apostrophes and whitespace, and the identifier and
 * the photo carry no rules at all.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationEmpleatDelCentre
    {
        public long IdEmpleat { get; set; }
        /// <summary>
        /// Required and at most nine characters, with no pattern, so any non-empty text up to nine
        /// characters passes.
        /// </summary>
        [Required(ErrorMessage = "El nif és obligatori.")]
        [StringLength(9)]
        [Display(Name = "Nif",Description="Nif identificatiu de l'usuari.")]
        public string Nif { get; set; }
        [Required(ErrorMessage = "La contrasenya és obligatoria.")]
        [StringLength(100)]
        [Display(Name = "Contrasenya", Description = "Contrasenya de l'usuari")]
        public string Contrasenya { get; set; }
        /// <summary>
        /// The pattern accepts 1 to 40 ASCII letters, apostrophes or whitespace, which caps the
        /// value below the 100 of StringLength. "Núria" fails on the accented letter, and
        /// "Anna-Maria" fails on the hyphen, because ''-' is a range from apostrophe to apostrophe.
        /// </summary>
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptat números i caràcters especials")]
        [StringLength(100)]
        [Required(ErrorMessage = "El nom és obligatori.")]
        [Display(Name = "Nom", Description = "Nom de l'usuari")]
        public string Nom { get; set; }
        [Required(ErrorMessage = "El primer cognom és obligatori.")]
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        [Display(Name = "Cognom1", Description = "primer cognom de l'usuari")]
        [StringLength(100)]
        public string Cognom1 { get; set; }
        [Required(ErrorMessage="El segon cognom és obligatori.")]
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        [Display(Name = "Cognom2", Description = "Segon cognom de l'usuari")]
        [StringLength(100)]
        public string Cognom2 { get; set; }
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        [Required(ErrorMessage = "La nacionalitat és obligatoria.")]
        [StringLength(50)]
        [Display(Name = "Nacionalitat", Description = "Nacionalitat de l'usuari")]
        public string Nacionalitat { get; set; }
        [Required(ErrorMessage = "El correu electrònic és obligatori.")]
        [Display(Name = "Email", Description = "Correu electrònic de l'usuari")]
        [StringLength(50)]
        [RegularExpression("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-\u200C\u200B]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$", ErrorMessage = "S'ha de introduir una direcció de correu electrònic vàlida")]
        public string Email { get; set; }
        /// <summary>
        /// DataType only tags the value as a phone number, and with no length or pattern attribute
        /// any non-empty text is accepted.
        /// </summary>
        [Required(ErrorMessage = "El primer tèlefon és obligatori.")]
        [DataType(DataType.PhoneNumber)]
        public string Telefon1 { get; set; }
        [Required(ErrorMessage = "El segon tèlefon és obligatori.")]
        [DataType(DataType.PhoneNumber)]
        public string Telefon2 { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [Display(Name = "Data_naixement", Description = "Data de naixement de l'usuari")]
        [Required(ErrorMessage = "La data de naixement és obligatoria.")]
        [DataType(DataType.DateTime)]
        public DateTime DataNaixement { get; set; }
        [Required(ErrorMessage = "El pais és obligatori.")]
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        [Display(Name = "Pais", Description = "Pais de l'usuari")]
        [StringLength(50)]
        public string Pais { get; set; }
        [Required(ErrorMessage="La ciutat és obligatoria.")]
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        [Display(Name = "Ciutat", Description = "Ciutat de l'usuari")]
        [StringLength(50)]
        public string Ciutat { get; set; }
        /// <summary>
        /// Only Required applies here, so the street has no length limit or character pattern.
        /// </summary>
        [Required(ErrorMessage = "El Carrer és obligatori.")]
        [Display(Name = "Carrer", Description = "Carrer de l'usuari")]
        public string Carrer { get; set; }
        public byte[] Fotografia { get; set; }
        [Required(ErrorMessage = "El Càrrec Professional és obligatori.")]
        [Display(Name = "CarrecProfessional", Description = "Carrèc Professional  de l'empleat.")]
        [StringLength(100)]
        public string CarrecProfessional { get; set; }
    
    }
}
