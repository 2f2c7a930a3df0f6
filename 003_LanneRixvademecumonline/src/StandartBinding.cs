namespace LanneRix.vademecumonline
{
    using System;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;



    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="StandartBinding", Namespace="https://webservice.vademecumonline.com.tr")]
    [XmlIncludeAttribute(typeof(DrugForm))]
    [XmlIncludeAttribute(typeof(NFCCode))]
    [XmlIncludeAttribute(typeof(ProductInteraction))]
    public class StandartBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetAllNutritionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPatientCharacteristicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSymptomsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllColorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllActiveIngredientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllApplicationMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPharmaceuticalFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllNFCCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCompaniesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPrescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDischargedProductsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public StandartBinding() {
            this.Url = global::LanneRix.Properties.Settings.Default.LanneRix_vademecumonline_VademecumService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetAllNutritionsCompletedEventHandler GetAllNutritionsCompleted;
        
        public event GetAllPatientCharacteristicsCompletedEventHandler GetAllPatientCharacteristicsCompleted;
        
        public event GetAllSymptomsCompletedEventHandler GetAllSymptomsCompleted;
        
        public event GetAllColorsCompletedEventHandler GetAllColorsCompleted;
        
        public event GetAllActiveIngredientsCompletedEventHandler GetAllActiveIngredientsCompleted;
        
        public event GetAllApplicationMethodsCompletedEventHandler GetAllApplicationMethodsCompleted;
        
        public event GetAllPharmaceuticalFormsCompletedEventHandler GetAllPharmaceuticalFormsCompleted;
        
        public event GetAllNFCCodesCompletedEventHandler GetAllNFCCodesCompleted;
        
        public event GetAllCompaniesCompletedEventHandler GetAllCompaniesCompleted;
        
        public event GetAllPrescriptionsCompletedEventHandler GetAllPrescriptionsCompleted;
        
        public event GetAllProductsCompletedEventHandler GetAllProductsCompleted;
        
        public event GetAllDrugsCompletedEventHandler GetAllDrugsCompleted;
        
        public event GetAllDischargedProductsCompletedEventHandler GetAllDischargedProductsCompleted;
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllNutritions", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedNutritionArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedNutrition[] GetAllNutritions() {
            object[] results = this.Invoke("GetAllNutritions", new object[0]);
            return ((DescribedNutrition[])(results[0]));
        }
        
        public void GetAllNutritionsAsync() {
            this.GetAllNutritionsAsync(null);
        }
        
        public void GetAllNutritionsAsync(object userState) {
            if ((this.GetAllNutritionsOperationCompleted == null)) {
                this.GetAllNutritionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllNutritionsOperationCompleted);
            }
            this.InvokeAsync("GetAllNutritions", new object[0], this.GetAllNutritionsOperationCompleted, userState);
        }
        
        private void OnGetAllNutritionsOperationCompleted(object arg) {
            if ((this.GetAllNutritionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllNutritionsCompleted(this, new GetAllNutritionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllPatientCharacteristics", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("describedPatientCharacteristicArray")]
        public DescribedPatientCharacteristicArray GetAllPatientCharacteristics() {
            object[] results = this.Invoke("GetAllPatientCharacteristics", new object[0]);
            return ((DescribedPatientCharacteristicArray)(results[0]));
        }
        
        public void GetAllPatientCharacteristicsAsync() {
            this.GetAllPatientCharacteristicsAsync(null);
        }
        
        public void GetAllPatientCharacteristicsAsync(object userState) {
            if ((this.GetAllPatientCharacteristicsOperationCompleted == null)) {
                this.GetAllPatientCharacteristicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPatientCharacteristicsOperationCompleted);
            }
            this.InvokeAsync("GetAllPatientCharacteristics", new object[0], this.GetAllPatientCharacteristicsOperationCompleted, userState);
        }
        
        private void OnGetAllPatientCharacteristicsOperationCompleted(object arg) {
            if ((this.GetAllPatientCharacteristicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPatientCharacteristicsCompleted(this, new GetAllPatientCharacteristicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllSymptoms", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedSymptomArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedSymptom[] GetAllSymptoms() {
            object[] results = this.Invoke("GetAllSymptoms", new object[0]);
            return ((DescribedSymptom[])(results[0]));
        }
        
        public void GetAllSymptomsAsync() {
            this.GetAllSymptomsAsync(null);
        }
        
        public void GetAllSymptomsAsync(object userState) {
            if ((this.GetAllSymptomsOperationCompleted == null)) {
                this.GetAllSymptomsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSymptomsOperationCompleted);
            }
            this.InvokeAsync("GetAllSymptoms", new object[0], this.GetAllSymptomsOperationCompleted, userState);
        }
        
        private void OnGetAllSymptomsOperationCompleted(object arg) {
            if ((this.GetAllSymptomsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllSymptomsCompleted(this, new GetAllSymptomsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllColors", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedColorArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedColor[] GetAllColors() {
            object[] results = this.Invoke("GetAllColors", new object[0]);
            return ((DescribedColor[])(results[0]));
        }
        
        public void GetAllColorsAsync() {
            this.GetAllColorsAsync(null);
        }
        
        public void GetAllColorsAsync(object userState) {
            if ((this.GetAllColorsOperationCompleted == null)) {
                this.GetAllColorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllColorsOperationCompleted);
            }
            this.InvokeAsync("GetAllColors", new object[0], this.GetAllColorsOperationCompleted, userState);
        }
        
        private void OnGetAllColorsOperationCompleted(object arg) {
            if ((this.GetAllColorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllColorsCompleted(this, new GetAllColorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllActiveIngredients", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedSubstanceArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedSubstance[] GetAllActiveIngredients() {
            object[] results = this.Invoke("GetAllActiveIngredients", new object[0]);
            return ((DescribedSubstance[])(results[0]));
        }
        
        public void GetAllActiveIngredientsAsync() {
            this.GetAllActiveIngredientsAsync(null);
        }
        
        public void GetAllActiveIngredientsAsync(object userState) {
            if ((this.GetAllActiveIngredientsOperationCompleted == null)) {
                this.GetAllActiveIngredientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllActiveIngredientsOperationCompleted);
            }
            this.InvokeAsync("GetAllActiveIngredients", new object[0], this.GetAllActiveIngredientsOperationCompleted, userState);
        }
        
        private void OnGetAllActiveIngredientsOperationCompleted(object arg) {
            if ((this.GetAllActiveIngredientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllActiveIngredientsCompleted(this, new GetAllActiveIngredientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllApplicationMethods", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedApplicationMethodArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedApplicationMethod[] GetAllApplicationMethods() {
            object[] results = this.Invoke("GetAllApplicationMethods", new object[0]);
            return ((DescribedApplicationMethod[])(results[0]));
        }
        
        public void GetAllApplicationMethodsAsync() {
            this.GetAllApplicationMethodsAsync(null);
        }
        
        public void GetAllApplicationMethodsAsync(object userState) {
            if ((this.GetAllApplicationMethodsOperationCompleted == null)) {
                this.GetAllApplicationMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllApplicationMethodsOperationCompleted);
            }
            this.InvokeAsync("GetAllApplicationMethods", new object[0], this.GetAllApplicationMethodsOperationCompleted, userState);
        }
        
        private void OnGetAllApplicationMethodsOperationCompleted(object arg) {
            if ((this.GetAllApplicationMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllApplicationMethodsCompleted(this, new GetAllApplicationMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllPharmaceuticalForms", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedPharmaceuticalFormArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedPharmaceuticalForm[] GetAllPharmaceuticalForms() {
            object[] results = this.Invoke("GetAllPharmaceuticalForms", new object[0]);
            return ((DescribedPharmaceuticalForm[])(results[0]));
        }
        
        public void GetAllPharmaceuticalFormsAsync() {
            this.GetAllPharmaceuticalFormsAsync(null);
        }
        
        public void GetAllPharmaceuticalFormsAsync(object userState) {
            if ((this.GetAllPharmaceuticalFormsOperationCompleted == null)) {
                this.GetAllPharmaceuticalFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPharmaceuticalFormsOperationCompleted);
            }
            this.InvokeAsync("GetAllPharmaceuticalForms", new object[0], this.GetAllPharmaceuticalFormsOperationCompleted, userState);
        }
        
        private void OnGetAllPharmaceuticalFormsOperationCompleted(object arg) {
            if ((this.GetAllPharmaceuticalFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPharmaceuticalFormsCompleted(this, new GetAllPharmaceuticalFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllNFCCodes", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedNFCCodeArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedNFCCode[] GetAllNFCCodes() {
            object[] results = this.Invoke("GetAllNFCCodes", new object[0]);
            return ((DescribedNFCCode[])(results[0]));
        }
        
        public void GetAllNFCCodesAsync() {
            this.GetAllNFCCodesAsync(null);
        }
        
        public void GetAllNFCCodesAsync(object userState) {
            if ((this.GetAllNFCCodesOperationCompleted == null)) {
                this.GetAllNFCCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllNFCCodesOperationCompleted);
            }
            this.InvokeAsync("GetAllNFCCodes", new object[0], this.GetAllNFCCodesOperationCompleted, userState);
        }
        
        private void OnGetAllNFCCodesOperationCompleted(object arg) {
            if ((this.GetAllNFCCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllNFCCodesCompleted(this, new GetAllNFCCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllCompanies", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedCompanyArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedCompany[] GetAllCompanies() {
            object[] results = this.Invoke("GetAllCompanies", new object[0]);
            return ((DescribedCompany[])(results[0]));
        }
        
        public void GetAllCompaniesAsync() {
            this.GetAllCompaniesAsync(null);
        }
        
        public void GetAllCompaniesAsync(object userState) {
            if ((this.GetAllCompaniesOperationCompleted == null)) {
                this.GetAllCompaniesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCompaniesOperationCompleted);
            }
            this.InvokeAsync("GetAllCompanies", new object[0], this.GetAllCompaniesOperationCompleted, userState);
        }
        
        private void OnGetAllCompaniesOperationCompleted(object arg) {
            if ((this.GetAllCompaniesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCompaniesCompleted(this, new GetAllCompaniesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllPrescriptions", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedPrescriptionArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedPrescription[] GetAllPrescriptions() {
            object[] results = this.Invoke("GetAllPrescriptions", new object[0]);
            return ((DescribedPrescription[])(results[0]));
        }
        
        public void GetAllPrescriptionsAsync() {
            this.GetAllPrescriptionsAsync(null);
        }
        
        public void GetAllPrescriptionsAsync(object userState) {
            if ((this.GetAllPrescriptionsOperationCompleted == null)) {
                this.GetAllPrescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPrescriptionsOperationCompleted);
            }
            this.InvokeAsync("GetAllPrescriptions", new object[0], this.GetAllPrescriptionsOperationCompleted, userState);
        }
        
        private void OnGetAllPrescriptionsOperationCompleted(object arg) {
            if ((this.GetAllPrescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPrescriptionsCompleted(this, new GetAllPrescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllProducts", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedProductArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedProduct[] GetAllProducts() {
            object[] results = this.Invoke("GetAllProducts", new object[0]);
            return ((DescribedProduct[])(results[0]));
        }
        
        public void GetAllProductsAsync() {
            this.GetAllProductsAsync(null);
        }
        
        public void GetAllProductsAsync(object userState) {
            if ((this.GetAllProductsOperationCompleted == null)) {
                this.GetAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProductsOperationCompleted);
            }
            this.InvokeAsync("GetAllProducts", new object[0], this.GetAllProductsOperationCompleted, userState);
        }
        
        private void OnGetAllProductsOperationCompleted(object arg) {
            if ((this.GetAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProductsCompleted(this, new GetAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllDrugs", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("describedDrugArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedDrug[] GetAllDrugs() {
            object[] results = this.Invoke("GetAllDrugs", new object[0]);
            return ((DescribedDrug[])(results[0]));
        }
        
        public void GetAllDrugsAsync() {
            this.GetAllDrugsAsync(null);
        }
        
        public void GetAllDrugsAsync(object userState) {
            if ((this.GetAllDrugsOperationCompleted == null)) {
                this.GetAllDrugsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDrugsOperationCompleted);
            }
            this.InvokeAsync("GetAllDrugs", new object[0], this.GetAllDrugsOperationCompleted, userState);
        }
        
        private void OnGetAllDrugsOperationCompleted(object arg) {
            if ((this.GetAllDrugsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDrugsCompleted(this, new GetAllDrugsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/#GetAllDischargedProducts", RequestNamespace="https://webservice.vademecumonline.com.tr", ResponseNamespace="https://webservice.vademecumonline.com.tr", Use=SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("dischargedProductArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] GetAllDischargedProducts() {
            object[] results = this.Invoke("GetAllDischargedProducts", new object[0]);
            return ((Product[])(results[0]));
        }
        
        public void GetAllDischargedProductsAsync() {
            this.GetAllDischargedProductsAsync(null);
        }
        
        public void GetAllDischargedProductsAsync(object userState) {
            if ((this.GetAllDischargedProductsOperationCompleted == null)) {
                this.GetAllDischargedProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDischargedProductsOperationCompleted);
            }
            this.InvokeAsync("GetAllDischargedProducts", new object[0], this.GetAllDischargedProductsOperationCompleted, userState);
        }
        
        private void OnGetAllDischargedProductsOperationCompleted(object arg) {
            if ((this.GetAllDischargedProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDischargedProductsCompleted(this, new GetAllDischargedProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
