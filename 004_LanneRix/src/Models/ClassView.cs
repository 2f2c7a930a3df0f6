/*
 * Defines plain data shapes nested in one outer class, and each one only stores values through
 * auto-properties, with no validation or behaviour. Several combine fields from more than one
 * entity, such as patient name parts beside visit and specialist ids, so one object can carry a
 * joined row.
 */
using System;
using System.Web;

namespace LanneRix.Models
{
    public class ClassView
    {
        public partial class AllPacients
        {
            /// <summary>
            /// Id_visita and Id_especialista are non-nullable longs, so they read as 0 when a row
            /// sets only patient fields.
            /// </summary>
            public long Id_pacient { get; set; }
            public string Nif { get; set; }
            public string Nom { get; set; }
            public string Cognom1 { get; set; }
            public string Cognom2 { get; set; }
            public long Id_visita { get; set; }
            public long Id_especialista { get; set; }
        }

        public partial class AllVisites
        {
            public long Id_visita { get; set; }
            public string Nif { get; set; }
            public string Nom { get; set; }
            public string Cognom1 { get; set; }
            public string Cognom2 { get; set; }
            /// <summary>
            /// Hora is non-nullable, so an unset Hora reads as DateTime.MinValue rather than null.
            /// </summary>
            public System.DateTime Hora { get; set; }
            public string Observacions { get; set; }
            public long Id_pacient { get; set; }
            public long Id_especialista { get; set; }
        }

        public partial class VisitesPacient
        {
            public long Id_visita { get; set; }
            public System.DateTime Hora { get; set; }
            /// <summary>
            /// The specialist and specialty are held as display names, and only Id_especialista is
            /// kept as a key.
            /// </summary>
            public string NomEspecialista { get; set; }
            public string NomEspecialitat { get; set; }
            public string Observacions { get; set; }
            public long Id_especialista { get; set; }
        }

        public partial class AnalisiPacient
        {
            public long Id_analisi { get; set; }
            public long Id_visita { get; set; }
            public long Id_document { get; set; }
            public System.DateTime DiaHoraRealitzat { get; set; }
            public string Tipus_d_prova { get; set; }
            public string Observacions { get; set; }
            public long Id_especialista { get; set; }
            public string NomEspecialista { get; set; }
            public string NomEspecialitat { get; set; }
        }

        public partial class MedicamentsPacient
        {
            public long Id_medicament { get; set; }
            public string Nom { get; set; }
        }
        public partial class EspecialitatEspecialista
        {
            public long Id_especialista { get; set; }
            /// <summary>
            /// NomCognoms holds the whole name as one string, unlike the separate Nom, Cognom1 and
            /// Cognom2 fields above.
            /// </summary>
            public string NomCognoms { get; set; }
        }
    }
}
