#region Using

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using LanneRix.Models;
using static LanneRix.Models.ClassView;

#endregion

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// Classe per solicitar un horari de visites
    /// </summary>
    public class AnnotationSolicitarHorari
    {
        /// <summary>
        /// 
        /// Llistat d'especialistes disponibles
        /// 
        /// </summary>
        [Display(Name = "LlistatEspecialistes", Description = "Llistat d' especialistes.")]
        public List<EspecialitatEspecialista>LlistatEspecialistes { get; set; }

        /// <summary>
        /// 
        /// Llistat d'horaris ja ocupats de l'especialista en el que s'ha de preguntar per telèfon.
        /// 
        /// </summary>
        [Display(Name = "LlistatHoraris", Description = "Llistat d'horaris per visites.")]
        public List<GetHorariIdEspecialista_Result> LlistatHoraris { get; set; }

        /// <summary>
        /// Observacions de la visita
        /// </summary>
        [StringLength(8000)]
        [Required(ErrorMessage = "Les Obrservacions son obligatories.")]
        [Display(Name = "Observacions", Description = "Observacions de la visita.")]
        public string Observacions { get; set; }
    }
}
