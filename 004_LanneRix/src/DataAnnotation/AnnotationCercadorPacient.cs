using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// AnnotationCercadorPacient que conté les anotacions necessàries per generar un nou Visita per les seves respectives
    /// dades dels seus formularis.
    /// </summary>
    public class AnnotationCercadorPacient : IEnumerable
    {
  
        /// <summary>
        /// Obté o estableix l'id de Visita.
        /// </summary>
        /// <value>The id de Visita.</value>
        public long Id_visita { get; set; }

        /// <summary>
        /// Obté o estableix l'id de l'especialista.
        /// </summary>
        /// <value>The id de l'especialista.</value>
        public long Id_especialista { get; set; }

        /// <summary>
        /// Obté o estableix l'id del pacient.
        /// </summary>
        /// <value>The id del pacient.</value>
        public long Id_pacient { get; set; }

        /// <summary>
        /// A non-nullable DateTime holds DateTime.MinValue when unset. DataType only hints at
        /// rendering and adds no validation.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "HoraVisita", Description = "data programada de la visita")]
        /// <summary>
        /// Obté o estableix la hora de la visita.
        /// </summary>
        /// <value>The hora de la visita.</value>
        public DateTime HoraVisita { get; set; }

        /// <summary>
        /// Like HoraVisita, this is a rendering hint only. Nothing checks it against the scheduled
        /// time.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "DiaHoraRealitzat", Description = "data de la visita")]
          
        /// <summary>
        /// Obté o estableix la data/hora que s'ha realitzat la visita.
        /// </summary>
        /// <value>The data i hora que s'ha realitzat la visita.</value>
        public DateTime DiaHoraRealitzat { get; set; }

        /// <summary>
        /// StringLength caps this at 8000 characters. Null and empty pass, since nothing marks the
        /// field required.
        /// </summary>
        [Display(Name = "Observacions", Description = "Observacions de la visita.")]
        [StringLength(8000)]
        /// <summary>
        /// Obté o estableix l'observació de la visita.
        /// </summary>
        /// <value>The observacions de la visita.</value>
        public string Observacions { get; set; }

        /// <summary>
        /// This has the same 8000-character cap as Observacions, checked separately.
        /// </summary>
        [Display(Name = "AltresObservacions", Description = "Altres Observacions del pacient.")]
        [StringLength(8000)]
        /// <summary>
        /// Obté o estableix l'altre observació de la visita.
        /// </summary>
        /// <value>The els alters observacions de la visita o les observaciones.</value>
        public string AltresObservacions { get; set; }

        [Display(Name = "Al·lergies", Description = "Al·lergies del pacient.")]
        [StringLength(8000)]
        /// <summary>
        /// Obté o estableix les al·lergies del pacient.
        /// </summary>
        /// <value>Les al·lergies del pacient.</value>
        public string Allergies { get; set; }

        [Display(Name = "Seguiment", Description = "Seguiment del pacient.")]
        [StringLength(8000)]
        /// <summary>
        /// Obté o estableix el seguiment del pacient.
        /// </summary>
        /// <value>El seguiment del pacient.</value>
        public string Seguiment { get; set; }

        /// <summary>
        /// Names are capped at 100 characters, tighter than the free-text fields above.
        /// </summary>
        [Display(Name = "NomEspecialista", Description = "Nom del especialista del pacient.")]
        [StringLength(100)]
        /// <summary>
        /// Obté o estableix el nom del especialista del pacient.
        /// </summary>
        /// <value>El nom del especialista del pacient.</value>
        public string NomEspecialista { get; set; }

        [Display(Name = "NomEspecialitat", Description = "Nom de la especialitat del especialista del pacient.")]
        [StringLength(100)]
        /// <summary>
        /// Obté o estableix la especialitat del pacient.
        /// </summary>
        /// <value>El nom de la especialitat del especialista del pacient.</value>
        public string NomEspecialitat { get; set; }

        /// <summary>
        /// No validation applies here, and the list can be null when nothing is bound.
        /// </summary>
        [Display(Name = "AnalisisRealitzats", Description = "Analisis realitzats al pacient.")]
        /// <summary>
        /// Obté o estableix la llista d'anàlisis realitzats al pacient.
        /// </summary>
        /// <value>Analisis realitzats.</value>
        public List<LanneRix.Models.Anàlisis> AnalisisRealitzats { get; set; }

        /// <summary>
        /// Obtens l'enumerador, que no recorre cap element.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.IEnumerator"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            // A fresh empty array is used on each call, so iterating this object always yields no
            // elements, whatever the properties hold.
            return new object[0].GetEnumerator();
        }
    }
}
