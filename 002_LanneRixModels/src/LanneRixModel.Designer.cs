using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanneRix.Models
{
    #region Contextos
        
    /// <summary>
    /// No Metadoc XML available for the Entity Framework type named "LanneRixData".
    /// </summary>
    public class LanneRixData : ObjectContext
    {
        #region Constructores
    
        /// <summary>
        /// Initializes a new LanneRixData object using the connection string found in the 'LanneRixData' section of the application configuration file.
        /// </summary>
        public LanneRixData() : base("name=LanneRixData", "LanneRixData")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LanneRixData object.
        /// </summary>
        public LanneRixData(string connectionString) : base(connectionString, "LanneRixData")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new LanneRixData object.
        /// </summary>
        public LanneRixData(EntityConnection connection) : base(connection, "LanneRixData")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #endregion
            #region ObjetoConjuntos
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Administrador.
        /// </summary>
        public ObjectSet<Administrador> Administradors
        {
            get
            {
                if ((_Administradors == null))
                {
                    _Administradors = base.CreateObjectSet<Administrador>("Administradors");
                }
                return _Administradors;
            }
        }
        private ObjectSet<Administrador> _Administradors;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllAnàlisisEF.
        /// </summary>
        public ObjectSet<AllAnàlisisEF> AllAnàlisisEF
        {
            get
            {
                if ((_AllAnàlisisEF == null))
                {
                    _AllAnàlisisEF = base.CreateObjectSet<AllAnàlisisEF>("AllAnàlisisEF");
                }
                return _AllAnàlisisEF;
            }
        }
        private ObjectSet<AllAnàlisisEF> _AllAnàlisisEF;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllContingutEF.
        /// </summary>
        public ObjectSet<AllContingutEF> AllContingutEFs
        {
            get
            {
                if ((_AllContingutEFs == null))
                {
                    _AllContingutEFs = base.CreateObjectSet<AllContingutEF>("AllContingutEFs");
                }
                return _AllContingutEFs;
            }
        }
        private ObjectSet<AllContingutEF> _AllContingutEFs;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllEspecialitatEF.
        /// </summary>
        public ObjectSet<AllEspecialitatEF> AllEspecialitatEFs
        {
            get
            {
                if ((_AllEspecialitatEFs == null))
                {
                    _AllEspecialitatEFs = base.CreateObjectSet<AllEspecialitatEF>("AllEspecialitatEFs");
                }
                return _AllEspecialitatEFs;
            }
        }
        private ObjectSet<AllEspecialitatEF> _AllEspecialitatEFs;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllPacientsEF.
        /// </summary>
        public ObjectSet<AllPacientsEF> AllPacientsEFs
        {
            get
            {
                if ((_AllPacientsEFs == null))
                {
                    _AllPacientsEFs = base.CreateObjectSet<AllPacientsEF>("AllPacientsEFs");
                }
                return _AllPacientsEFs;
            }
        }
        private ObjectSet<AllPacientsEF> _AllPacientsEFs;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllUsuariEF.
        /// </summary>
        public ObjectSet<AllUsuariEF> AllUsuariEFs
        {
            get
            {
                if ((_AllUsuariEFs == null))
                {
                    _AllUsuariEFs = base.CreateObjectSet<AllUsuariEF>("AllUsuariEFs");
                }
                return _AllUsuariEFs;
            }
        }
        private ObjectSet<AllUsuariEF> _AllUsuariEFs;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.AllVisitesEF.
        /// </summary>
        public ObjectSet<AllVisitesEF> AllVisitesEFs
        {
            get
            {
                if ((_AllVisitesEFs == null))
                {
                    _AllVisitesEFs = base.CreateObjectSet<AllVisitesEF>("AllVisitesEFs");
                }
                return _AllVisitesEFs;
            }
        }
        private ObjectSet<AllVisitesEF> _AllVisitesEFs;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Anàlisis.
        /// </summary>
        public ObjectSet<Anàlisis> Anàlisis
        {
            get
            {
                if ((_Anàlisis == null))
                {
                    _Anàlisis = base.CreateObjectSet<Anàlisis>("Anàlisis");
                }
                return _Anàlisis;
            }
        }
        private ObjectSet<Anàlisis> _Anàlisis;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Contingut.
        /// </summary>
        public ObjectSet<Contingut> Continguts
        {
            get
            {
                if ((_Continguts == null))
                {
                    _Continguts = base.CreateObjectSet<Contingut>("Continguts");
                }
                return _Continguts;
            }
        }
        private ObjectSet<Contingut> _Continguts;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Documents_PDF.
        /// </summary>
        public ObjectSet<Documents_PDF> Documents_PDF
        {
            get
            {
                if ((_Documents_PDF == null))
                {
                    _Documents_PDF = base.CreateObjectSet<Documents_PDF>("Documents_PDF");
                }
                return _Documents_PDF;
            }
        }
        private ObjectSet<Documents_PDF> _Documents_PDF;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Empleat_del_centre.
        /// </summary>
        public ObjectSet<Empleat_del_centre> Empleat_del_centre
        {
            get
            {
                if ((_Empleat_del_centre == null))
                {
                    _Empleat_del_centre = base.CreateObjectSet<Empleat_del_centre>("Empleat_del_centre");
                }
                return _Empleat_del_centre;
            }
        }
        private ObjectSet<Empleat_del_centre> _Empleat_del_centre;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Especialista.
        /// </summary>
        public ObjectSet<Especialista> Especialistas
        {
            get
            {
                if ((_Especialistas == null))
                {
                    _Especialistas = base.CreateObjectSet<Especialista>("Especialistas");
                }
                return _Especialistas;
            }
        }
        private ObjectSet<Especialista> _Especialistas;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Especialitat.
        /// </summary>
        public ObjectSet<Especialitat> Especialitats
        {
            get
            {
                if ((_Especialitats == null))
                {
                    _Especialitats = base.CreateObjectSet<Especialitat>("Especialitats");
                }
                return _Especialitats;
            }
        }
        private ObjectSet<Especialitat> _Especialitats;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.HorariEmpleat.
        /// </summary>
        public ObjectSet<HorariEmpleat> HorariEmpleats
        {
            get
            {
                if ((_HorariEmpleats == null))
                {
                    _HorariEmpleats = base.CreateObjectSet<HorariEmpleat>("HorariEmpleats");
                }
                return _HorariEmpleats;
            }
        }
        private ObjectSet<HorariEmpleat> _HorariEmpleats;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.HorariVisite.
        /// </summary>
        public ObjectSet<HorariVisite> HorariVisites
        {
            get
            {
                if ((_HorariVisites == null))
                {
                    _HorariVisites = base.CreateObjectSet<HorariVisite>("HorariVisites");
                }
                return _HorariVisites;
            }
        }
        private ObjectSet<HorariVisite> _HorariVisites;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.HoresDisponiblesEspecialista.
        /// </summary>
        public ObjectSet<HoresDisponiblesEspecialista> HoresDisponiblesEspecialistas
        {
            get
            {
                if ((_HoresDisponiblesEspecialistas == null))
                {
                    _HoresDisponiblesEspecialistas = base.CreateObjectSet<HoresDisponiblesEspecialista>("HoresDisponiblesEspecialistas");
                }
                return _HoresDisponiblesEspecialistas;
            }
        }
        private ObjectSet<HoresDisponiblesEspecialista> _HoresDisponiblesEspecialistas;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Medicament.
        /// </summary>
        public ObjectSet<Medicament> Medicaments
        {
            get
            {
                if ((_Medicaments == null))
                {
                    _Medicaments = base.CreateObjectSet<Medicament>("Medicaments");
                }
                return _Medicaments;
            }
        }
        private ObjectSet<Medicament> _Medicaments;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Medicaments_Pacients.
        /// </summary>
        public ObjectSet<Medicaments_Pacients> Medicaments_Pacients
        {
            get
            {
                if ((_Medicaments_Pacients == null))
                {
                    _Medicaments_Pacients = base.CreateObjectSet<Medicaments_Pacients>("Medicaments_Pacients");
                }
                return _Medicaments_Pacients;
            }
        }
        private ObjectSet<Medicaments_Pacients> _Medicaments_Pacients;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Pacient.
        /// </summary>
        public ObjectSet<Pacient> Pacients
        {
            get
            {
                if ((_Pacients == null))
                {
                    _Pacients = base.CreateObjectSet<Pacient>("Pacients");
                }
                return _Pacients;
            }
        }
        private ObjectSet<Pacient> _Pacients;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Recepte.
        /// </summary>
        public ObjectSet<Recepte> Receptes
        {
            get
            {
                if ((_Receptes == null))
                {
                    _Receptes = base.CreateObjectSet<Recepte>("Receptes");
                }
                return _Receptes;
            }
        }
        private ObjectSet<Recepte> _Receptes;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.sysdiagram.
        /// </summary>
        public ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }
        private ObjectSet<sysdiagram> _sysdiagrams;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Usuari.
        /// </summary>
        public ObjectSet<Usuari> Usuaris
        {
            get
            {
                if ((_Usuaris == null))
                {
                    _Usuaris = base.CreateObjectSet<Usuari>("Usuaris");
                }
                return _Usuaris;
            }
        }
        private ObjectSet<Usuari> _Usuaris;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.Visite.
        /// </summary>
        public ObjectSet<Visite> Visites
        {
            get
            {
                if ((_Visites == null))
                {
                    _Visites = base.CreateObjectSet<Visite>("Visites");
                }
                return _Visites;
            }
        }
        private ObjectSet<Visite> _Visites;
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework element of type LanneRixData.VisitesPacientsEF.
        /// </summary>
        public ObjectSet<VisitesPacientsEF> VisitesPacientsEFs
        {
            get
            {
                if ((_VisitesPacientsEFs == null))
                {
                    _VisitesPacientsEFs = base.CreateObjectSet<VisitesPacientsEF>("VisitesPacientsEFs");
                }
                return _VisitesPacientsEFs;
            }
        }
        private ObjectSet<VisitesPacientsEF> _VisitesPacientsEFs;

        #endregion
        #region Añadir al método objeto ObjetoConjunto
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Administradors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAdministradors(Administrador administrador)
        {
            base.AddObject("Administradors", administrador);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllAnàlisisEF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllAnàlisisEF(AllAnàlisisEF allAnàlisisEF)
        {
            base.AddObject("AllAnàlisisEF", allAnàlisisEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllContingutEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllContingutEFs(AllContingutEF allContingutEF)
        {
            base.AddObject("AllContingutEFs", allContingutEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllEspecialitatEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllEspecialitatEFs(AllEspecialitatEF allEspecialitatEF)
        {
            base.AddObject("AllEspecialitatEFs", allEspecialitatEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllPacientsEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllPacientsEFs(AllPacientsEF allPacientsEF)
        {
            base.AddObject("AllPacientsEFs", allPacientsEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllUsuariEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllUsuariEFs(AllUsuariEF allUsuariEF)
        {
            base.AddObject("AllUsuariEFs", allUsuariEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the AllVisitesEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllVisitesEFs(AllVisitesEF allVisitesEF)
        {
            base.AddObject("AllVisitesEFs", allVisitesEF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Anàlisis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnàlisis(Anàlisis anàlisis)
        {
            base.AddObject("Anàlisis", anàlisis);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Continguts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToContinguts(Contingut contingut)
        {
            base.AddObject("Continguts", contingut);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Documents_PDF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDocuments_PDF(Documents_PDF documents_PDF)
        {
            base.AddObject("Documents_PDF", documents_PDF);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Empleat_del_centre EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmpleat_del_centre(Empleat_del_centre empleat_del_centre)
        {
            base.AddObject("Empleat_del_centre", empleat_del_centre);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Especialistas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEspecialistas(Especialista especialista)
        {
            base.AddObject("Especialistas", especialista);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Especialitats EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEspecialitats(Especialitat especialitat)
        {
            base.AddObject("Especialitats", especialitat);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HorariEmpleats EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHorariEmpleats(HorariEmpleat horariEmpleat)
        {
            base.AddObject("HorariEmpleats", horariEmpleat);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HorariVisites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHorariVisites(HorariVisite horariVisite)
        {
            base.AddObject("HorariVisites", horariVisite);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the HoresDisponiblesEspecialistas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHoresDisponiblesEspecialistas(HoresDisponiblesEspecialista horesDisponiblesEspecialista)
        {
            base.AddObject("HoresDisponiblesEspecialistas", horesDisponiblesEspecialista);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Medicaments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMedicaments(Medicament medicament)
        {
            base.AddObject("Medicaments", medicament);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Medicaments_Pacients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMedicaments_Pacients(Medicaments_Pacients medicaments_Pacients)
        {
            base.AddObject("Medicaments_Pacients", medicaments_Pacients);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Pacients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPacients(Pacient pacient)
        {
            base.AddObject("Pacients", pacient);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Receptes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceptes(Recepte recepte)
        {
            base.AddObject("Receptes", recepte);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the sysdiagrams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Usuaris EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsuaris(Usuari usuari)
        {
            base.AddObject("Usuaris", usuari);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Visites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVisites(Visite visite)
        {
            base.AddObject("Visites", visite);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VisitesPacientsEFs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVisitesPacientsEFs(VisitesPacientsEF visitesPacientsEF)
        {
            base.AddObject("VisitesPacientsEFs", visitesPacientsEF);
        }

        #endregion
        #region Funciones
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework Function &quot;GetHorariIdEspecialista&quot;.
        /// </summary>
        public ObjectResult<GetHorariIdEspecialista_Result> GetHorariIdEspecialista(string datetime, Nullable<int> id)
        {
            ObjectParameter datetimeParameter;
            if (datetime != null)
            {
                datetimeParameter = new ObjectParameter("datetime", datetime);
            }
            else
            {
                datetimeParameter = new ObjectParameter("datetime", typeof(string));
            }
    
            ObjectParameter idParameter;
            if (id.HasValue)
            {
                idParameter = new ObjectParameter("id", id);
            }
            else
            {
                idParameter = new ObjectParameter("id", typeof(int));
            }
    
            return base.ExecuteFunction<GetHorariIdEspecialista_Result>("GetHorariIdEspecialista", datetimeParameter, idParameter);
        }
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework Function &quot;GetHorarisEspecialista&quot;.
        /// </summary>
        public ObjectResult<GetHorarisEspecialista_Result> GetHorarisEspecialista(Nullable<System.DateTime> datetimeInit, Nullable<System.DateTime> datetimeEnd)
        {
            ObjectParameter datetimeInitParameter;
            if (datetimeInit.HasValue)
            {
                datetimeInitParameter = new ObjectParameter("datetimeInit", datetimeInit);
            }
            else
            {
                datetimeInitParameter = new ObjectParameter("datetimeInit", typeof(System.DateTime));
            }
    
            ObjectParameter datetimeEndParameter;
            if (datetimeEnd.HasValue)
            {
                datetimeEndParameter = new ObjectParameter("datetimeEnd", datetimeEnd);
            }
            else
            {
                datetimeEndParameter = new ObjectParameter("datetimeEnd", typeof(System.DateTime));
            }
    
            return base.ExecuteFunction<GetHorarisEspecialista_Result>("GetHorarisEspecialista", datetimeInitParameter, datetimeEndParameter);
        }
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework Function &quot;UpdateVisita&quot;.
        /// </summary>
        public int UpdateVisita(Nullable<long> idvisita, Nullable<long> idpacient, Nullable<long> idespecialista, Nullable<long> idhoravisita, Nullable<bool> pendent, string observacions, Nullable<System.DateTime> diahorarelaitzar)
        {
            ObjectParameter idvisitaParameter;
            if (idvisita.HasValue)
            {
                idvisitaParameter = new ObjectParameter("idvisita", idvisita);
            }
            else
            {
                idvisitaParameter = new ObjectParameter("idvisita", typeof(long));
            }
    
            ObjectParameter idpacientParameter;
            if (idpacient.HasValue)
            {
                idpacientParameter = new ObjectParameter("idpacient", idpacient);
            }
            else
            {
                idpacientParameter = new ObjectParameter("idpacient", typeof(long));
            }
    
            ObjectParameter idespecialistaParameter;
            if (idespecialista.HasValue)
            {
                idespecialistaParameter = new ObjectParameter("idespecialista", idespecialista);
            }
            else
            {
                idespecialistaParameter = new ObjectParameter("idespecialista", typeof(long));
            }
    
            ObjectParameter idhoravisitaParameter;
            if (idhoravisita.HasValue)
            {
                idhoravisitaParameter = new ObjectParameter("idhoravisita", idhoravisita);
            }
            else
            {
                idhoravisitaParameter = new ObjectParameter("idhoravisita", typeof(long));
            }
    
            ObjectParameter pendentParameter;
            if (pendent.HasValue)
            {
                pendentParameter = new ObjectParameter("pendent", pendent);
            }
            else
            {
                pendentParameter = new ObjectParameter("pendent", typeof(bool));
            }
    
            ObjectParameter observacionsParameter;
            if (observacions != null)
            {
                observacionsParameter = new ObjectParameter("observacions", observacions);
            }
            else
            {
                observacionsParameter = new ObjectParameter("observacions", typeof(string));
            }
    
            ObjectParameter diahorarelaitzarParameter;
            if (diahorarelaitzar.HasValue)
            {
                diahorarelaitzarParameter = new ObjectParameter("diahorarelaitzar", diahorarelaitzar);
            }
            else
            {
                diahorarelaitzarParameter = new ObjectParameter("diahorarelaitzar", typeof(System.DateTime));
            }
    
            return base.ExecuteFunction("UpdateVisita", idvisitaParameter, idpacientParameter, idespecialistaParameter, idhoravisitaParameter, pendentParameter, observacionsParameter, diahorarelaitzarParameter);
        }
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework Function &quot;UpdateVisitaPendent&quot;.
        /// </summary>
        public int UpdateVisitaPendent(Nullable<long> idvisita, Nullable<long> idespecialista, Nullable<bool> pendent)
        {
            ObjectParameter idvisitaParameter;
            if (idvisita.HasValue)
            {
                idvisitaParameter = new ObjectParameter("idvisita", idvisita);
            }
            else
            {
                idvisitaParameter = new ObjectParameter("idvisita", typeof(long));
            }
    
            ObjectParameter idespecialistaParameter;
            if (idespecialista.HasValue)
            {
                idespecialistaParameter = new ObjectParameter("idespecialista", idespecialista);
            }
            else
            {
                idespecialistaParameter = new ObjectParameter("idespecialista", typeof(long));
            }
    
            ObjectParameter pendentParameter;
            if (pendent.HasValue)
            {
                pendentParameter = new ObjectParameter("pendent", pendent);
            }
            else
            {
                pendentParameter = new ObjectParameter("pendent", typeof(bool));
            }
    
            return base.ExecuteFunction("UpdateVisitaPendent", idvisitaParameter, idespecialistaParameter, pendentParameter);
        }

        #endregion
    }
    
    #endregion
    #region Entidades
    
    /// <summary>
    /// No Metadoc XML available for the Entity Framework type named LanneRixDBModel.Administrador.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Administrador")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Administrador : EntityObject
    {
        #region Método de fábrica
    
        /// <summary>
        /// Create a new Administrador object.
        /// </summary>
        /// <param name="id_administrador">Initial value of the Id_administrador property.</param>
        public static Administrador CreateAdministrador(global::System.Int64 id_administrador)
        {
            Administrador administrador = new Administrador();
            administrador.Id_administrador = id_administrador;
            return administrador;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_administrador.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_administrador
        {
            get
            {
                return _Id_administrador;
            }
            set
            {
                if (_Id_administrador != value)
                {
                    OnId_administradorChanging(value);
                    ReportPropertyChanging("Id_administrador");
                    _Id_administrador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_administrador");
                    OnId_administradorChanged();
                }
            }
        }
        private global::System.Int64 _Id_administrador;
        partial void OnId_administradorChanging(global::System.Int64 value);
        partial void OnId_administradorChanged();

        #endregion

    
        #region Propiedades de navegación
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Usuari.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Administrador_Usuari", "Usuari")]
        public Usuari Usuari
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Usuari.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadoc XML available for the Entity Framework type named LanneRixDBModel.AllAnàlisisEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllAnàlisisEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllAnàlisisEF : EntityObject
    {
        #region Método de fábrica
    
        /// <summary>
        /// Create a new AllAnàlisisEF object.
        /// </summary>
        /// <param name="id_analisi">Initial value of the Id_analisi property.</param>
        public static AllAnàlisisEF CreateAllAnàlisisEF(global::System.Int64 id_analisi)
        {
            AllAnàlisisEF allAnàlisisEF = new AllAnàlisisEF();
            allAnàlisisEF.Id_analisi = id_analisi;
            return allAnàlisisEF;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_analisi.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_analisi
        {
            get
            {
                return _Id_analisi;
            }
            set
            {
                if (_Id_analisi != value)
                {
                    OnId_analisiChanging(value);
                    ReportPropertyChanging("Id_analisi");
                    _Id_analisi = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_analisi");
                    OnId_analisiChanged();
                }
            }
        }
        private global::System.Int64 _Id_analisi;
        partial void OnId_analisiChanging(global::System.Int64 value);
        partial void OnId_analisiChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_visita.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_visita
        {
            get
            {
                return _Id_visita;
            }
            set
            {
                OnId_visitaChanging(value);
                ReportPropertyChanging("Id_visita");
                _Id_visita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_visita");
                OnId_visitaChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_visita;
        partial void OnId_visitaChanging(Nullable<global::System.Int64> value);
        partial void OnId_visitaChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_document.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_document
        {
            get
            {
                return _Id_document;
            }
            set
            {
                OnId_documentChanging(value);
                ReportPropertyChanging("Id_document");
                _Id_document = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_document");
                OnId_documentChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_document;
        partial void OnId_documentChanging(Nullable<global::System.Int64> value);
        partial void OnId_documentChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named DiaHoraRealitzat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DiaHoraRealitzat
        {
            get
            {
                return _DiaHoraRealitzat;
            }
            set
            {
                OnDiaHoraRealitzatChanging(value);
                ReportPropertyChanging("DiaHoraRealitzat");
                _DiaHoraRealitzat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiaHoraRealitzat");
                OnDiaHoraRealitzatChanged();
            }
        }
        private Nullable<global::System.DateTime> _DiaHoraRealitzat;
        partial void OnDiaHoraRealitzatChanging(Nullable<global::System.DateTime> value);
        partial void OnDiaHoraRealitzatChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Tipus_d_prova.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tipus_d_prova
        {
            get
            {
                return _Tipus_d_prova;
            }
            set
            {
                OnTipus_d_provaChanging(value);
                ReportPropertyChanging("Tipus_d_prova");
                _Tipus_d_prova = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tipus_d_prova");
                OnTipus_d_provaChanged();
            }
        }
        private global::System.String _Tipus_d_prova;
        partial void OnTipus_d_provaChanging(global::System.String value);
        partial void OnTipus_d_provaChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Observacions.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Observacions
        {
            get
            {
                return _Observacions;
            }
            set
            {
                OnObservacionsChanging(value);
                ReportPropertyChanging("Observacions");
                _Observacions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observacions");
                OnObservacionsChanged();
            }
        }
        private global::System.String _Observacions;
        partial void OnObservacionsChanging(global::System.String value);
        partial void OnObservacionsChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_especialista_origen.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialista_origen
        {
            get
            {
                return _Id_especialista_origen;
            }
            set
            {
                OnId_especialista_origenChanging(value);
                ReportPropertyChanging("Id_especialista_origen");
                _Id_especialista_origen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialista_origen");
                OnId_especialista_origenChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_especialista_origen;
        partial void OnId_especialista_origenChanging(Nullable<global::System.Int64> value);
        partial void OnId_especialista_origenChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named NomEspecialista.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomEspecialista
        {
            get
            {
                return _NomEspecialista;
            }
            set
            {
                OnNomEspecialistaChanging(value);
                ReportPropertyChanging("NomEspecialista");
                _NomEspecialista = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialista");
                OnNomEspecialistaChanged();
            }
        }
        private global::System.String _NomEspecialista;
        partial void OnNomEspecialistaChanging(global::System.String value);
        partial void OnNomEspecialistaChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named NomEspecialitat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomEspecialitat
        {
            get
            {
                return _NomEspecialitat;
            }
            set
            {
                OnNomEspecialitatChanging(value);
                ReportPropertyChanging("NomEspecialitat");
                _NomEspecialitat = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialitat");
                OnNomEspecialitatChanged();
            }
        }
        private global::System.String _NomEspecialitat;
        partial void OnNomEspecialitatChanging(global::System.String value);
        partial void OnNomEspecialitatChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Document.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Document
        {
            get
            {
                return StructuralObject.GetValidValue(_Document);
            }
            set
            {
                OnDocumentChanging(value);
                ReportPropertyChanging("Document");
                _Document = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Document");
                OnDocumentChanged();
            }
        }
        private global::System.Byte[] _Document;
        partial void OnDocumentChanging(global::System.Byte[] value);
        partial void OnDocumentChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadoc XML available for the Entity Framework type named LanneRixDBModel.AllContingutEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllContingutEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllContingutEF : EntityObject
    {
        #region Método de fábrica
    
        /// <summary>
        /// Create a new AllContingutEF object.
        /// </summary>
        /// <param name="id_contingut">Initial value of the Id_contingut property.</param>
        public static AllContingutEF CreateAllContingutEF(global::System.Int64 id_contingut)
        {
            AllContingutEF allContingutEF = new AllContingutEF();
            allContingutEF.Id_contingut = id_contingut;
            return allContingutEF;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_contingut.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_contingut
        {
            get
            {
                return _Id_contingut;
            }
            set
            {
                if (_Id_contingut != value)
                {
                    OnId_contingutChanging(value);
                    ReportPropertyChanging("Id_contingut");
                    _Id_contingut = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_contingut");
                    OnId_contingutChanged();
                }
            }
        }
        private global::System.Int64 _Id_contingut;
        partial void OnId_contingutChanging(global::System.Int64 value);
        partial void OnId_contingutChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Text_info.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text_info
        {
            get
            {
                return _Text_info;
            }
            set
            {
                OnText_infoChanging(value);
                ReportPropertyChanging("Text_info");
                _Text_info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_info");
                OnText_infoChanged();
            }
        }
        private global::System.String _Text_info;
        partial void OnText_infoChanging(global::System.String value);
        partial void OnText_infoChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadoc XML available for the Entity Framework type named LanneRixDBModel.AllEspecialitatEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllEspecialitatEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllEspecialitatEF : EntityObject
    {
        #region Método de fábrica
    
        /// <summary>
        /// Create a new AllEspecialitatEF object.
        /// </summary>
        /// <param name="id_especialitat">Initial value of the Id_especialitat property.</param>
        public static AllEspecialitatEF CreateAllEspecialitatEF(global::System.Int64 id_especialitat)
        {
            AllEspecialitatEF allEspecialitatEF = new AllEspecialitatEF();
            allEspecialitatEF.Id_especialitat = id_especialitat;
            return allEspecialitatEF;
        }

        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Id_especialitat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                if (_Id_especialitat != value)
                {
                    OnId_especialitatChanging(value);
                    ReportPropertyChanging("Id_especialitat");
                    _Id_especialitat = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_especialitat");
                    OnId_especialitatChanged();
                }
            }
        }
        private global::System.Int64 _Id_especialitat;
        partial void OnId_especialitatChanging(global::System.Int64 value);
        partial void OnId_especialitatChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Nom.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadoc XML available for the Entity Framework property named Text_informatiu.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text_informatiu
        {
            get
            {
                return _Text_informatiu;
            }
            set
            {
                OnText_informatiuChanging(value);
                ReportPropertyChanging("Text_informatiu");
                _Text_informatiu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_informatiu");
                OnText_informatiuChanged();
            }
        }
        private global::System.String _Text_informatiu;
        partial void OnText_informatiuChanging(global::System.String value);
        partial void OnText_informatiuChanged();

        #endregion

    }

    #endregion
}
