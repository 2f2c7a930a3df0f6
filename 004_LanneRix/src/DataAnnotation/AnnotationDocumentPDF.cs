using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using LanneRix.Models;

namespace LanneRix.DataAnnotation
{
    /// <summary>
    /// Form model for a generated PDF. The ids link it to an especialista, a visita and a pacient,
    /// and Document holds the file's bytes.
    /// </summary>
    public class AnnotationDocumentPDF
    {
        /// <summary>
        /// Obté o estableix l'id del document que serà generat .
        /// </summary>
        /// <value>l'id del document que serà generat.</value>
        public long IdDocumentPdf { get; set;}
  
        /// <summary>
        ///  Obté o estableix l'id de l'especialista.
        /// </summary>
        /// <value>id de l'especialista.</value>
        public long IdEspecialista { get; set;}
        
        /// <summary>
        ///  Obté o estableix l'id d'una visita.
        /// </summary>
        /// <value>Id de la visita.</value>
        public long idVisita { get; set;}
       
        /// <summary>
        ///  Obté o estableix l'id d'un pacient.
        /// </summary>
        /// <value>Id del pacient.</value>
        public long idpacient { get; set;}

        /// <summary>
        /// Display supplies the label only. No length or required check applies to this name.
        /// </summary>
        [Display(Name = "Nom", Description = "Nom del pacient.")]
        /// <summary>
        ///  Obté o estableix el nom del document.
        /// </summary>
        /// <value>El nom del document.</value>
        public string NomDocument { get;set;}

        /// <summary>
        /// This is likewise a label only, with no validation.
        /// </summary>
        [Display(Name = "NomEspecialista", Description = "Nom del especialista.")]
        /// <summary>
        ///  Obté o estableix el nom de l'especialista.
        /// </summary>
        /// <value>Nom de l'especialista.</value>
        public string NomEspecialista { get; set;}

        /// <summary>
        ///  Obté o estableix el document que és el PDF generat .
        /// </summary>
        /// <value>document del document PDF generat.</value>
        public byte[] Document { get; set;} 
    }
}
