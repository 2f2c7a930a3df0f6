using System.ComponentModel.DataAnnotations;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// This is the view model for a recipe. Its validation attributes make Nom required, with a
    /// maximum of 100 characters.
    /// </summary>
    public class AnnotationRecepta
    {
        /// <summary>
        /// Id de la recepta
        /// </summary>
        public int IdRecepta { get; set; }

        /// <summary>
        /// Nom de la recepta
        /// </summary>
        [StringLength(100)]
        [Required(ErrorMessage = "El nom és obligatori.")]
        [Display(Name = "Nom", Description = "Nom de la recepta")]
        public string Nom { get; set; }
    }
}
