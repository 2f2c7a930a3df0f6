/*
 * Holds a patient's identity, contact and address data plus clinical measurements and notes.
 * DataAnnotations attributes declare labels, required fields, length caps, character patterns and
 * numeric ranges for whatever validator reads them. Each property is a plain get/set over its own
 * private field, so nothing is checked on assignment. Rules apply only when the attributes are
 * evaluated, and a failing value stays stored until then. The identity and address rules largely
 * match AnnotationUsuari. The clinical properties after the photo add height and weight ranges and
 * long free-text notes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationPacient
    {
        private long _idPacient;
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

        private double? _estatura;
        private double? _pes;
        private string _altresObservacions;
        private string _allergies ;
        private string _seguiment;

        /// <summary>
        /// No attributes, so any long value, including 0, passes validation.
        /// </summary>
        public long IdPacient
        {
            get { return this._idPacient; }
            set { this._idPacient = value; }
        }

        /// <summary>
        /// Capped at 9 characters with no pattern, so "12345678Z" passes and a 10-character value
        /// fails. An empty string fails Required, not the length check.
        /// </summary>
        [StringLength(9), Display(Name = "Nif", Description = "Nif identificatiu de l'usuari."), Required(ErrorMessage = "El nif és obligatori.")]
        public string Nif
        {
            get { return this._nif; }
            set { this._nif = value; }
        }

        /// <summary>
        /// Only presence and a 100-character cap are checked here, with no pattern or minimum
        /// length.
        /// </summary>
        [Required(ErrorMessage = "La contrasenya és obligatoria."), StringLength(100), Display(Name = "Contrasenya", Description = "Contrasenya de l'usuari")]
        public string Contrasenya
        {
            get { return this._contrasenya; }
            set { this._contrasenya = value; }
        }
        /// <summary>
        /// The regex class holds ASCII letters, apostrophe (the '-' range spans only that
        /// character) and whitespace, 1 to 40 long. The regex therefore caps the length at 40,
        /// tighter than StringLength(100). "Anna Maria" passes, while "Anna2" and any accented
        /// letter fail with the pattern message.
        /// </summary>
        [Required(ErrorMessage = "El nom és obligatori."), StringLength(100),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptat números i caràcters especials"), Display(Name = "Nom", Description = "Nom de l'usuari")]
        public string Nom
        {
            get { return this._nom; }
            set { this._nom = value; }
        }
        /// <summary>
        /// Same pattern and limits as Nom, so a 41-character surname fails the regex even though
        /// StringLength allows 100.
        /// </summary>
        [Required(ErrorMessage = "El primer cognom és obligatori."), StringLength(100), RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"),Display(Name = "Cognom1", Description = "primer cognom de l'usuari")]
        public string Cognom1
        {
            get { return this._cognom1; }
            set { this._cognom1 = value; }
        }
        /// <summary>
        /// Required here means a patient without a second surname cannot pass validation.
        /// </summary>
        [Required(ErrorMessage = "El segon cognom és obligatori."), StringLength(100), RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"),Display(Name = "Cognom2", Description = "Segon cognom de l'usuari")]
        public string Cognom2
        {
            get { return this._cognom2; }
            set { this._cognom2 = value; }
        }
        /// <summary>
        /// StringLength(50) never binds, because the pattern already rejects anything past 40
        /// characters.
        /// </summary>
        [Display(Name = "Nacionalitat", Description = "Nacionalitat de l'usuari"),Required(ErrorMessage = "La nacionalitat és obligatoria."),StringLength(50),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials")]
        public string Nacionalitat
        {
            get { return this._nacionalitat; }
            set { this._nacionalitat = value; }
        }
        [Display(Name = "Email", Description = "Correu electrònic de l'usuari"), Required(ErrorMessage = "El correu electrònic és obligatori."), StringLength(50),RegularExpression("^[A-Za-z0-9](([_\\.\\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\\.\\-\u200C\u200B]?[a-zA-Z0-9]+)*)\\.([A-Za-z]{2,})$", ErrorMessage = "S'ha de introduir una direcció de correu electrònic vàlida")]
        public string Email
        {
            get { return this._email; }
            set { this._email = value; }
        }
        /// <summary>
        /// DataType(PhoneNumber) is a formatting hint, not a validator, so any non-blank string
        /// satisfies this property.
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
        /// DateTime is a value type and is never null, so Required cannot detect a missing date. An
        /// unset value arrives as DateTime.MinValue and passes.
        /// </summary>
        [Display(Name = "Data_naixement", Description = "Data de naixement de l'usuari"),Required(ErrorMessage = "La data de naixement és obligatoria."),DataType(DataType.DateTime)]
        public DateTime DataNaixement
        {
            get { return this._dataNaixement; }
            set { this._dataNaixement = value; }
        }
        /// <summary>
        /// Same letters-apostrophe-whitespace pattern, 1 to 40 characters.
        /// </summary>
        [Display(Name = "Pais", Description = "Pais de l'usuari"),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"),Required(ErrorMessage = "El pais és obligatori."), StringLength(50)]
        public string Pais
        {
            get { return this._pais; }
            set { this._pais = value; }
        }
        [Display(Name = "Ciutat", Description = "Ciutat de l'usuari"),RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptats números i caràcters especials"), Required(ErrorMessage = "La ciutat és obligatoria."), StringLength(50)]
        public string Ciutat
        {
            get { return this._ciutat; }
            set { this._ciutat = value; }
        }

        /// <summary>
        /// Unlike AnnotationUsuari.Carrer, there is no StringLength here, so only a blank street
        /// fails.
        /// </summary>
        [Required(ErrorMessage = "El Carrer és obligatori."), Display(Name = "Carrer", Description = "Carrer de l'usuari")]
        public string Carrer
        {
            get { return this._carrer; }
            set { this._carrer = value; }
        }
        /// <summary>
        /// No attributes: null or any byte array passes validation.
        /// </summary>
        public byte[] Fotografia
        {
            get { return this._fotografia; }
            set { this._fotografia = value; }
        }
        /// <summary>
        /// Range is inclusive, so 0 and 270 both pass and 270.5 fails. Range treats null as valid,
        /// so Required on the nullable double is what rejects a missing height.
        /// </summary>
        [Required(ErrorMessage = "La estatura és obligatoria."), Range(0, 270), Display(Name = "Estatura", Description = "La espatura del pacient")]
        public double? Estatura
        {
            get { return this._estatura; }
            set { this._estatura = value; }
        }
        /// <summary>
        /// Inclusive 0 to 175: 175 passes, 175.1 fails, and null is caught by Required, not Range.
        /// </summary>
        [Range(0, 175), Display(Name = "Pes", Description = "Pes del pacient."),Required(ErrorMessage ="el pes és obligatori.")]
        public double? Pes
        {
            get { return this._pes; }
            set { this._pes = value; }
        }
        /// <summary>
        /// Required plus an 8000 cap: an empty or whitespace-only note fails, and so does one of
        /// 8001 characters.
        /// </summary>
        [Required(ErrorMessage = "El camp observacions és obligatori."), Display(Name = "AltresObservacions", Description = "Altres Observacions del pacient."), StringLength(8000)]
        public string AltresObservacions
        {
            get { return this._altresObservacions; }
            set { this._altresObservacions = value; }
        }
        /// <summary>
        /// This note has no Required, so unlike the other clinical notes, null or empty passes, and
        /// only lengths over 8000 fail.
        /// </summary>
        [Display(Name = "Al·lergies", Description = "Al·lergies del pacient."), StringLength(8000)]
        public string Allergies
        {
            get { return this._allergies; }
            set { this._allergies = value; }
        }
        /// <summary>
        /// Required plus an 8000-character cap, like AltresObservacions.
        /// </summary>
        [Required(ErrorMessage = "el Seguiment és obligatori."),Display(Name = "Seguiment", Description = "Seguiment del pacient."), StringLength(8000)]
        public string Seguiment
        {
            get { return this._seguiment; }
            set { this._seguiment = value; }
        }
    }
}
