/*
 * Validation metadata for a specialty, with a required name of 1 to 40 letters, apostrophes,
 * whitespace or the accented vowels à, è, ò, ì, á, é, í and ó, and a required informative text of
 * up to 4000 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationEspecialitat
    {
        public int IdEspecialitat { get; set; }
        [Display(Name = "Nom", Description = "Nom de la especialitat")]
        [StringLength(100)]
        [RegularExpression("^[a-zA-Z'-'àèòìáéíóu\\s]{1,40}$", ErrorMessage = "No estan acceptat números i caràcters especials")]
        [Required(ErrorMessage="El nom és obligatori.")]
        public string Nom { get; set; }
        [Required(ErrorMessage = "El text informatiu és obligatori.")]
        [Display(Name = "Text_informatiu", Description = "text informatiu de la especialitat")]
        [StringLength(4000)]
        public string TextInformatiu { get; set; }
    }
}
