/*
 * Display metadata for a visit time, and its DateTime field has no required or range rule.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LanneRix.DataAnnotation
{
    public class AnnotationHorariVisita
    {
        public int IdHorarivisita { get; set; }
        [DataType(DataType.DateTime)]
        [Display(Name = "horari", Description = "horari de la visita")]
        public DateTime Horari { get; set; }
    }
}
