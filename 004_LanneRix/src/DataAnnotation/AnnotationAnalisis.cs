/*
 * Declares validation metadata for a test-type analysis record. The test type is required and
 * capped at 500 characters, the observations are optional and capped at 8000, and the id is a
 * plain value with no rules.
 */
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationAnalisis
    {
        private int _idAnalisis;
        private string _tipusDProva;
        private string _observacions;

        public int IdAnalisis
        {
            get { return this._idAnalisis; }
            set { this._idAnalisis = value; }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only input, so StringLength(500) only ever
        /// caps the top: "" fails, while a 500-character string passes.
        /// </summary>
        [Display(Name = "Tipus_d_prova", Description = "El tipus de prova de l'anàlisis."),StringLength(500),Required(ErrorMessage = "El tipus de prova és obligatori.")]
        public string TipusDProva
        {
            get { return this._tipusDProva; }
            set { this._tipusDProva = value; }
        }
        [Display(Name = "Observacions", Description = "Observacions de l'anàlisis"), StringLength(8000)]
        public string Observacions
        {
            get { return this._observacions; }
            set { this._observacions = value; }
        }
    }
}
