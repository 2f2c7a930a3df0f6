/*
 * Validation metadata for a medicine, whose required name must be 1 to 40 ASCII letters,
 * apostrophes or whitespace, within the 100-character length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationMedicament
    {
        public int IdMedicament { get; set; }
        [Display(Name="Nom",Description="Nom del medicament")]
        [StringLength(100)]
        [Required(ErrorMessage="El nom és obligatori.")]
        [RegularExpression("^[a-zA-Z''-'\\s]{1,40}$", ErrorMessage = "No estan acceptat números i caràcters especials")]
        public string Nom { get; set; }
    }
}
