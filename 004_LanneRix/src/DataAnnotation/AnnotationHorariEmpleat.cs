using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// AnnotationHorariEmpleat que conté les anotacions necessàries per generar un nou HorariEmpleat per les seves respectives
    /// dades dels seus formularis.
    /// </summary>
    public class AnnotationHorariEmpleat
    {
        /// <summary>
        /// Obté o estableix l'id de l'empleat.
        /// </summary>
        /// <value>l'id de l'empleat.</value>
        public int IdEmpleat { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 1.
        /// </summary>
        /// <value>l'id de l'horari 1.</value>
        public long IdHorari1 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 2.
        /// </summary>
        /// <value>l'id de l'horari 2.</value>
        public long IdHorari2 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 3.
        /// </summary>
        /// <value>l'id de l'horari 3.</value>
        public long IdHorari3 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 4.
        /// </summary>
        /// <value>l'id de l'horari 4.</value>
        public long IdHorari4 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 5.
        /// </summary>
        /// <value>l'id de l'horari 5.</value>
        public long IdHorari5 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 6.
        /// </summary>
        /// <value>l'id de l'horari 6.</value>
        public long IdHorari6 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 7.
        /// </summary>
        /// <value>l'id de l'horari 7.</value>
        public long IdHorari7 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 8.
        /// </summary>
        /// <value>l'id de l'horari 8.</value>
        public long IdHorari8 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 9.
        /// </summary>
        /// <value>l'id de l'horari 9.</value>
        public long IdHorari9 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 10.
        /// </summary>
        /// <value>l'id de l'horari 10.</value>
        public long IdHorari10 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 11.
        /// </summary>
        /// <value>l'id de l'horari 11.</value>
        public long IdHorari11 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 12.
        /// </summary>
        /// <value>l'id de l'horari 12.</value>
        public long IdHorari12 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 13.
        /// </summary>
        /// <value>l'id de l'horari 13.</value>
        public long IdHorari13 { get; set; }
        /// <summary>
        /// Obté o estableix l'id del horari 14.
        /// </summary>
        /// <value>l'id de l'horari 14.</value>
        public long IdHorari14 { get; set; }

        /// <summary>
        /// Each weekday has a pair of slots: the init field holds the morning horari and the fi
        /// field the afternoon one, as the Display descriptions state. StringLength caps every slot
        /// at 19 characters. Null and empty pass, since no slot is required, so a day may have no
        /// morning or afternoon value.
        /// </summary>
        [Display(Name = "Dillinit", Description = "horari de dilluns mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dilluns mati del horari de l'empleat.
        /// </summary>
        /// <value>l'horari de dilluns mati del horari de l'empleat.</value>
        [StringLength(19)]
        public string Dillinit { get; set; }

        /// <summary>
        /// Monday afternoon, paired with Dillinit. It has the same 19-character cap and is
        /// validated on its own, so nothing ties its value to the morning slot.
        /// </summary>
        [Display(Name = "Dillfi", Description = "horari de dilluns tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dilluns tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Dillfi.</value>
        [StringLength(19)]
        public string Dillfi { get; set; }

       /// <summary>
       /// Tuesday morning, with the same 19-character cap and no required check.
       /// </summary>
       [Display(Name = "Dimartsinit", Description = "horari de dimarts mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dimarts mati del horari de l'empleat.
        /// </summary>
        /// <value>The Dimartsinit.</value>
        [StringLength(19)]
        public string Dimartsinit { get; set; }

       /// <summary>
       /// Tuesday afternoon, paired with Dimartsinit. The two slots are validated separately.
       /// </summary>
       [Display(Name = "Dimartsfi", Description = "horari de dimarts tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dimarts tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Dimartsfi.</value>
        [StringLength(19)]
        public string Dimartsfi { get; set; }

        /// <summary>
        /// Wednesday morning, with the same 19-character cap. An empty value passes.
        /// </summary>
        [Display(Name = "Diminit", Description = "horari de dimecres mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dimecres mati del horari de l'empleat.
        /// </summary>
        /// <value>The Diminit.</value>
        [StringLength(19)]
        public string Diminit { get; set; }

        /// <summary>
        /// Wednesday afternoon, paired with Diminit. No check relates the two values.
        /// </summary>
        [Display(Name = "Dimfi", Description = "horari de dimecres tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dimecres tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Dimfi.</value>
        [StringLength(19)]
        public string Dimfi { get; set; }

        /// <summary>
        /// Thursday morning, with the same 19-character cap and no required check.
        /// </summary>
        [Display(Name = "Dijinit", Description = "horari de dijous mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dijous mati del horari de l'empleat.
        /// </summary>
        /// <value>The Dijinit.</value>
        [StringLength(19)]
        public string Dijinit { get; set; }

        /// <summary>
        /// Thursday afternoon, paired with Dijinit. It is validated only for length.
        /// </summary>
        [Display(Name = "Dijfi", Description = "horari de dijous tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dijous tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Dijfi.</value>
        [StringLength(19)]
        public string Dijfi { get; set; }

        /// <summary>
        /// Friday morning, with the same 19-character cap. An empty value passes.
        /// </summary>
        [Display(Name = "Divinit", Description = "horari de divendres mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de divendres mati del horari de l'empleat.
        /// </summary>
        /// <value>The Divinit.</value>
        [StringLength(19)]
        public string Divinit { get; set; }

        /// <summary>
        /// Friday afternoon, paired with Divinit. No check relates the two values.
        /// </summary>
        [Display(Name = "Divfi", Description = "horari de divendres tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de divendres tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Divfi.</value>
        [StringLength(19)]
        public string Divfi { get; set; }

        /// <summary>
        /// Saturday morning, with the same 19-character cap and no required check.
        /// </summary>
        [Display(Name = "Dissinit", Description = "horari de dissabte mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dissabte mati del horari de l'empleat.
        /// </summary>
        /// <value>The Dissinit.</value>
        [StringLength(19)]
        public string Dissinit { get; set; }

        /// <summary>
        /// Saturday afternoon, paired with Dissinit. It is validated only for length.
        /// </summary>
        [Display(Name = "Dissfi", Description = "horari de dissabte tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de dissabte tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Dissfi.</value>
        [StringLength(19)]
        public string Dissfi { get; set; }

        /// <summary>
        /// Sunday morning, with the same 19-character cap. An empty value passes.
        /// </summary>
        [Display(Name = "Diuinit", Description = "horari de diumenge mati de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de diumenge mati del horari de l'empleat.
        /// </summary>
        /// <value>The Diuinit.</value>
        [StringLength(19)]
        public string Diuinit { get; set; }

        /// <summary>
        /// Sunday afternoon, paired with Diuinit, closing the fourteen slots. It is validated only
        /// for length.
        /// </summary>
        [Display(Name = "Diufi", Description = "horari de diumenge tarda de l'empleat")]
        /// <summary>
        /// Obté o estableix l'horari de diumenge tarda del horari de l'empleat.
        /// </summary>
        /// <value>The Diufi.</value>
        [StringLength(19)]
        public string Diufi { get; set; }
    }
}
