/*
 * A flat model for one visit. It holds visit, specialist and patient ids, the patient's personal
 * and contact details, body measurements, clinical notes, and lists of analyses and medicines.
 * Data Annotations attributes give display names and descriptions and set validation limits. Those
 * limits apply only when model validation runs over an instance; setting the properties in code
 * does not check them.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    public class AnnotationVisita
    {
        /// <summary>
        /// None of the six id properties carries a validation attribute. If one is never assigned,
        /// it keeps the long default of 0.
        /// </summary>
        public long Id_visita { get; set; }
        public long Id_visita1 { get; set; }
        public long Id_especialista { get; set; }
        public long Id_especialista1 { get; set; }
        public long Id_pacient { get; set; }
        public long Id_pacient1 { get; set; }


        /// <summary>
        /// StringLength(8000) rejects text longer than 8000 characters. A null value passes,
        /// because StringLength checks only non-null strings.
        /// </summary>
        [Display(Name = "Observacions", Description = "Observacions de la visita.")]
        [StringLength(8000)]
        public string Observacions { get; set; }


        /// <summary>
        /// Only a maximum of 9 characters is enforced. No minimum length and no format check are
        /// applied.
        /// </summary>
        [StringLength(9)]
        [Display(Name = "Nif", Description = "Nif identificatiu de l'usuari.")]
        public string Nif { get; set; }
        [StringLength(100)]
        [Display(Name = "Contrasenya", Description = "Contrasenya de l'usuari")]
        public string Contrasenya { get; set; }
        /// <summary>
        /// NomPacient, CognomPrimer and CognomSegon carry only Display attributes, so any length is
        /// accepted.
        /// </summary>
        [Display(Name = "NomPacient", Description = "Nom de l'usuari")]
        public string NomPacient { get; set; }
        [Display(Name = "CognomPrimer", Description = "primer cognom de l'usuari")]
        
        public string CognomPrimer { get; set; }
        [Display(Name = "CognomSegon", Description ="Segon cognom de l'usuari")]
        public string CognomSegon { get; set; }
        [StringLength(50)]
        [Display(Name = "Nacionalitat", Description  = "Nacionalitat de l'usuari")]
        public string Nacionalitat { get; set; }
        [StringLength(50)]
        [Display(Name = "Email", Description = "Correu electrònic de l'usuari")]
        public string Email { get; set; }
        /// <summary>
        /// Telefon1 and Telefon2 have no Display attribute, so their labels fall back to the
        /// property names. Each is capped at 15 characters.
        /// </summary>
        [StringLength(15)]
        public string Telefon1 { get; set; }
        [StringLength(15)]
        public string Telefon2 { get; set; }
        /// <summary>
        /// DataType only hints how the value is rendered and does not validate it. Being a
        /// non-nullable DateTime, an unset value is DateTime.MinValue.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Data_naixement", Description  = "Data de naixement de l'usuari")]
        public DateTime DataNaixement { get; set; }
        [Display(Name = "Pais", Description = "Pais de l'usuari")]
        [StringLength(50)]
        public string Pais { get; set; }
        [StringLength(50)]
        [Display(Name = "Ciutat", Description = "Ciutat de l'usuari")]
        public string Ciutat { get; set; }
        [Display(Name = "Carrer", Description = "Carrer de l'usuari")]
        [StringLength(100)]
        public string Carrer { get; set; }

        /// <summary>
        /// Range bounds are inclusive: 270 passes and 270.5 fails. A null value skips the range
        /// check, since the property is nullable.
        /// </summary>
        [Display(Name = "Estatura", Description = "La espatura del pacient")]
        [Range(0,270)]
        public double? Estatura { get; set; }
        /// <summary>
        /// Accepts 0 to 175 inclusive; null is allowed.
        /// </summary>
        [Display(Name = "Pes", Description  = "Pes del pacient.")]
        [Range(0,175)]
        public double? Pes { get; set; }
        [StringLength(8000)]
        [Display(Name = "AltresObservacions", Description = "Altres Observacions del pacient.")]
        public string AltresObservacions { get; set; }
        [Display(Name = "Al·lergies", Description  = "Al·lergies del pacient.")]
        [StringLength(8000)]
        public string Allergies { get; set; }
        [StringLength(8000)]
        [Display(Name = "Seguiment", Description  = "Seguiment del pacient.")]
        public string Seguiment { get; set; }
        /// <summary>
        /// The three lists have no validation attributes and may be null. Code that reads them must
        /// check for null before enumerating.
        /// </summary>
        [Display(Name = "AnalisisRealitzats", Description  = "Analisis realitzats al pacient.")]
        public List<Anàlisis> AnalisisRealitzats { get; set; }
        [Display(Name = "TotsMedicaments", Description  = " tots els medicaments.")]
        public List<Medicament> TotsMedicaments { get; set; }
        [Display(Name = "MedicamentsReceptats", Description  = "Medicaments receptats al pacient.")]
        public List<Medicament> MedicamentsReceptats { get; set; }
    }
}
