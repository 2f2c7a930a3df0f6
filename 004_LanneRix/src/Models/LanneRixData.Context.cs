namespace LanneRix.Models
{
    using System;
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Object context for the LanneRixDBModel entities. Every constructor passes
    /// "LanneRixData" as the default container name. It must match the entity container in the
    /// model, because the entity set and function names used below are not qualified with a
    /// container.
    /// </summary>
    public class LanneRixData : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named LanneRixData. Lazy loading is
        /// turned on here and in each other constructor. A new constructor must set it too, or
        /// navigation properties such as Administrador.Usuari stay null until they are loaded
        /// explicitly. Lazy loads run through this context, so reading an unloaded navigation
        /// property after the context is disposed throws.
        /// </summary>
        public LanneRixData()
            : base("name=LanneRixData", "LanneRixData")
        {ContextOptions.LazyLoadingEnabled = true;
    }
        /// <summary>
        /// Accepts a full entity connection string or a "name=" reference to a configuration entry.
        /// </summary>
        public LanneRixData(string connectionString)
            : base(connectionString, "LanneRixData")
        {ContextOptions.LazyLoadingEnabled = true;
    }
        /// <summary>
        /// Uses a connection that the caller supplies. The context does not own it, so disposing
        /// the context leaves the connection for the caller to close.
        /// </summary>
        public LanneRixData(EntityConnection connection)
            : base(connection, "LanneRixData")
        {ContextOptions.LazyLoadingEnabled = true;
    }
    
        #region ObjectSet Properties
        private ObjectSet<Administrador> _Administradors;
        /// <summary>
        /// Each entity set is created on first access and then reused for the life of this context.
        /// The string must equal the entity set name in the container, or CreateObjectSet throws.
        /// </summary>
        public ObjectSet<Administrador> Administradors
        {
            get
            {
                if (_Administradors == null)
                {
                    _Administradors = CreateObjectSet<Administrador>("Administradors");
                }
                return _Administradors;
            }
        }
        private ObjectSet<AllAnàlisisEF> _AllAnàlisisEF;
        public ObjectSet<AllAnàlisisEF> AllAnàlisisEF
        {
            get
            {
                if (_AllAnàlisisEF == null)
                {
                    // This set name has no trailing "s", unlike most others. Copy the name
                    // exactly; do not derive it from the type name.
                    _AllAnàlisisEF = CreateObjectSet<AllAnàlisisEF>("AllAnàlisisEF");
                }
                return _AllAnàlisisEF;
            }
        }
        private ObjectSet<AllContingutEF> _AllContingutEFs;
        public ObjectSet<AllContingutEF> AllContingutEFs
        {
            get
            {
                if (_AllContingutEFs == null)
                {
                    _AllContingutEFs = CreateObjectSet<AllContingutEF>("AllContingutEFs");
                }
                return _AllContingutEFs;
            }
        }
        private ObjectSet<AllEspecialitatEF> _AllEspecialitatEFs;
        public ObjectSet<AllEspecialitatEF> AllEspecialitatEFs
        {
            get
            {
                if (_AllEspecialitatEFs == null)
                {
                    _AllEspecialitatEFs = CreateObjectSet<AllEspecialitatEF>("AllEspecialitatEFs");
                }
                return _AllEspecialitatEFs;
            }
        }
        private ObjectSet<AllPacientsEF> _AllPacientsEFs;
        public ObjectSet<AllPacientsEF> AllPacientsEFs
        {
            get
            {
                if (_AllPacientsEFs == null)
                {
                    _AllPacientsEFs = CreateObjectSet<AllPacientsEF>("AllPacientsEFs");
                }
                return _AllPacientsEFs;
            }
        }
        private ObjectSet<AllUsuariEF> _AllUsuariEFs;
        public ObjectSet<AllUsuariEF> AllUsuariEFs
        {
            get
            {
                if (_AllUsuariEFs == null)
                {
                    _AllUsuariEFs = CreateObjectSet<AllUsuariEF>("AllUsuariEFs");
                }
                return _AllUsuariEFs;
            }
        }
        private ObjectSet<AllVisitesEF> _AllVisitesEFs;
        public ObjectSet<AllVisitesEF> AllVisitesEFs
        {
            get
            {
                if (_AllVisitesEFs == null)
                {
                    _AllVisitesEFs = CreateObjectSet<AllVisitesEF>("AllVisitesEFs");
                }
                return _AllVisitesEFs;
            }
        }
        private ObjectSet<Anàlisis> _Anàlisis;
        public ObjectSet<Anàlisis> Anàlisis
        {
            get
            {
                if (_Anàlisis == null)
                {
                    _Anàlisis = CreateObjectSet<Anàlisis>("Anàlisis");
                }
                return _Anàlisis;
            }
        }
        private ObjectSet<Contingut> _Continguts;
        public ObjectSet<Contingut> Continguts
        {
            get
            {
                if (_Continguts == null)
                {
                    _Continguts = CreateObjectSet<Contingut>("Continguts");
                }
                return _Continguts;
            }
        }
        private ObjectSet<Documents_PDF> _Documents_PDF;
        public ObjectSet<Documents_PDF> Documents_PDF
        {
            get
            {
                if (_Documents_PDF == null)
                {
                    // Like AllAnàlisisEF and Empleat_del_centre, this set's name equals the type
                    // name rather than a plural of it.
                    _Documents_PDF = CreateObjectSet<Documents_PDF>("Documents_PDF");
                }
                return _Documents_PDF;
            }
        }
        private ObjectSet<Empleat_del_centre> _Empleat_del_centre;
        public ObjectSet<Empleat_del_centre> Empleat_del_centre
        {
            get
            {
                if (_Empleat_del_centre == null)
                {
                    _Empleat_del_centre = CreateObjectSet<Empleat_del_centre>("Empleat_del_centre");
                }
                return _Empleat_del_centre;
            }
        }
        private ObjectSet<Especialista> _Especialistas;
        public ObjectSet<Especialista> Especialistas
        {
            get
            {
                if (_Especialistas == null)
                {
                    _Especialistas = CreateObjectSet<Especialista>("Especialistas");
                }
                return _Especialistas;
            }
        }
        private ObjectSet<Especialitat> _Especialitats;
        public ObjectSet<Especialitat> Especialitats
        {
            get
            {
                if (_Especialitats == null)
                {
                    _Especialitats = CreateObjectSet<Especialitat>("Especialitats");
                }
                return _Especialitats;
            }
        }
        private ObjectSet<HorariEmpleat> _HorariEmpleats;
        public ObjectSet<HorariEmpleat> HorariEmpleats
        {
            get
            {
                if (_HorariEmpleats == null)
                {
                    _HorariEmpleats = CreateObjectSet<HorariEmpleat>("HorariEmpleats");
                }
                return _HorariEmpleats;
            }
        }
        private ObjectSet<HorariVisite> _HorariVisites;
        public ObjectSet<HorariVisite> HorariVisites
        {
            get
            {
                if (_HorariVisites == null)
                {
                    _HorariVisites = CreateObjectSet<HorariVisite>("HorariVisites");
                }
                return _HorariVisites;
            }
        }
        private ObjectSet<HoresDisponiblesEspecialista> _HoresDisponiblesEspecialistas;
        public ObjectSet<HoresDisponiblesEspecialista> HoresDisponiblesEspecialistas
        {
            get
            {
                if (_HoresDisponiblesEspecialistas == null)
                {
                    _HoresDisponiblesEspecialistas = CreateObjectSet<HoresDisponiblesEspecialista>("HoresDisponiblesEspecialistas");
                }
                return _HoresDisponiblesEspecialistas;
            }
        }
        private ObjectSet<Medicament> _Medicaments;
        public ObjectSet<Medicament> Medicaments
        {
            get
            {
                if (_Medicaments == null)
                {
                    _Medicaments = CreateObjectSet<Medicament>("Medicaments");
                }
                return _Medicaments;
            }
        }
        private ObjectSet<Medicaments_Pacients> _Medicaments_Pacients;
        public ObjectSet<Medicaments_Pacients> Medicaments_Pacients
        {
            get
            {
                if (_Medicaments_Pacients == null)
                {
                    _Medicaments_Pacients = CreateObjectSet<Medicaments_Pacients>("Medicaments_Pacients");
                }
                return _Medicaments_Pacients;
            }
        }
        private ObjectSet<Pacient> _Pacients;
        public ObjectSet<Pacient> Pacients
        {
            get
            {
                if (_Pacients == null)
                {
                    _Pacients = CreateObjectSet<Pacient>("Pacients");
                }
                return _Pacients;
            }
        }
        private ObjectSet<Recepte> _Receptes;
        public ObjectSet<Recepte> Receptes
        {
            get
            {
                if (_Receptes == null)
                {
                    _Receptes = CreateObjectSet<Recepte>("Receptes");
                }
                return _Receptes;
            }
        }
        private ObjectSet<sysdiagram> _sysdiagrams;
        public ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if (_sysdiagrams == null)
                {
                    _sysdiagrams = CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }
        private ObjectSet<Usuari> _Usuaris;
        public ObjectSet<Usuari> Usuaris
        {
            get
            {
                if (_Usuaris == null)
                {
                    _Usuaris = CreateObjectSet<Usuari>("Usuaris");
                }
                return _Usuaris;
            }
        }
        private ObjectSet<Visite> _Visites;
        public ObjectSet<Visite> Visites
        {
            get
            {
                if (_Visites == null)
                {
                    _Visites = CreateObjectSet<Visite>("Visites");
                }
                return _Visites;
            }
        }
        private ObjectSet<VisitesPacientsEF> _VisitesPacientsEFs;
        public ObjectSet<VisitesPacientsEF> VisitesPacientsEFs
        {
            get
            {
                if (_VisitesPacientsEFs == null)
                {
                    _VisitesPacientsEFs = CreateObjectSet<VisitesPacientsEF>("VisitesPacientsEFs");
                }
                return _VisitesPacientsEFs;
            }
        }
        #endregion
        #region AddTo Methods
        /// <summary>
        /// Deprecated Method for adding a new object to the Administradors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAdministradors(Administrador administrador)
        {
            // AddObject only marks the entity as Added in this context. Nothing reaches the
            // database until SaveChanges. The set name must be the one the entity's type belongs
            // to.
            base.AddObject("Administradors", administrador);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the AllAnàlisisEF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAllAnàlisisEF(AllAnàlisisEF allAnàlisisEF)
        {
            // The set name here has no "s" and must stay in step with the AllAnàlisisEF property
            // above.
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
        #region Function Imports
        /// <summary>
        /// Runs the GetHorariIdEspecialista stored procedure as soon as it is called. datetime is
        /// passed as text, not as a DateTime, so the format is whatever the procedure accepts. The
        /// returned ObjectResult reads from an open data reader and can be enumerated only once.
        /// Materialize it, for example with ToList(), before reading it a second time.
        /// </summary>
        public ObjectResult<GetHorariIdEspecialista_Result> GetHorariIdEspecialista(string datetime, Nullable<int> id)
        {
            ObjectParameter datetimeParameter;
            // A null argument still sends the parameter, so the procedure receives NULL rather
            // than missing an argument it expects.
            if (datetime != null)
            {
                datetimeParameter = new ObjectParameter("datetime", datetime);
            }
            else
            {
                // With no value to infer the type from, the parameter type must be given
                // explicitly.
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
    
            // The function name and parameter names must match the function import in the model.
            return base.ExecuteFunction<GetHorariIdEspecialista_Result>("GetHorariIdEspecialista", datetimeParameter, idParameter);
        }
    
        /// <summary>
        /// Both range bounds are optional. A null bound is sent as a typed NULL parameter, never
        /// left out. The result can be enumerated only once, as with GetHorariIdEspecialista.
        /// </summary>
        public ObjectResult<GetHorarisEspecialista_Result> GetHorarisEspecialista(Nullable<global::System.DateTime> datetimeInit, Nullable<global::System.DateTime> datetimeEnd)
        {
            ObjectParameter datetimeInitParameter;
            if (datetimeInit.HasValue)
            {
                datetimeInitParameter = new ObjectParameter("datetimeInit", datetimeInit);
            }
            else
            {
                datetimeInitParameter = new ObjectParameter("datetimeInit", typeof(global::System.DateTime));
            }
    
            ObjectParameter datetimeEndParameter;
            if (datetimeEnd.HasValue)
            {
                datetimeEndParameter = new ObjectParameter("datetimeEnd", datetimeEnd);
            }
            else
            {
                datetimeEndParameter = new ObjectParameter("datetimeEnd", typeof(global::System.DateTime));
            }
    
            return base.ExecuteFunction<GetHorarisEspecialista_Result>("GetHorarisEspecialista", datetimeInitParameter, datetimeEndParameter);
        }
    
        /// <summary>
        /// Calls the UpdateVisita procedure directly, outside SaveChanges. Pending changes tracked
        /// by this context are not saved with it. Visite entities already loaded keep their old
        /// values until they are refreshed or queried again. The return value is the row count
        /// reported by the provider for the procedure.
        /// </summary>
        public int UpdateVisita(Nullable<long> idvisita, Nullable<long> idpacient, Nullable<long> idespecialista, Nullable<long> idhoravisita, Nullable<bool> pendent, string observacions, Nullable<global::System.DateTime> diahorarelaitzar)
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
    
            // Text parameters are null-checked rather than HasValue-checked, so an empty string is
            // sent as a value, not as NULL.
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
                diahorarelaitzarParameter = new ObjectParameter("diahorarelaitzar", typeof(global::System.DateTime));
            }
    
            // Every one of the seven parameters is always passed, with NULL for any argument left
            // null.
            return base.ExecuteFunction("UpdateVisita", idvisitaParameter, idpacientParameter, idespecialistaParameter, idhoravisitaParameter, pendentParameter, observacionsParameter, diahorarelaitzarParameter);
        }
    
        /// <summary>
        /// Same pattern as UpdateVisita, for the pendent flag only. It executes immediately, and
        /// tracked entities are not updated by it.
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
}
