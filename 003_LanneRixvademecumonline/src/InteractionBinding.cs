namespace LanneRix.vademecumonline {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InteractionBinding", Namespace="https://webservice.vademecumonline.com.tr")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductInteraction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugForm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NFCCode))]
    public class InteractionBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetProductPossibleInteractionProductArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPossibleInteractionNutritionArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPossibleInteractionSymptomArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryInteractionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductMedicationTimeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event GetProductPossibleInteractionProductArrayCompletedEventHandler GetProductPossibleInteractionProductArrayCompleted;
        
        public event GetProductPossibleInteractionNutritionArrayCompletedEventHandler GetProductPossibleInteractionNutritionArrayCompleted;
        
        public event GetProductPossibleInteractionPatientCharacteristicArrayCompletedEventHandler GetProductPossibleInteractionPatientCharacteristicArrayCompleted;
        
        public event GetProductPossibleInteractionSymptomArrayCompletedEventHandler GetProductPossibleInteractionSymptomArrayCompleted;
        
        public event QueryInteractionCompletedEventHandler QueryInteractionCompleted;
        
        public event GetProductMedicationTimeCompletedEventHandler GetProductMedicationTimeCompleted;

        public InteractionBinding() {
            this.Url = "https://webservice.vademecumonline.com.tr/Interaction/";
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#GetProductPossibleInteractionProd" +
            "uctArray", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("possibleInteractionProductArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] GetProductPossibleInteractionProductArray(Product product) {
            object[] results = this.Invoke("GetProductPossibleInteractionProductArray", new object[] {
                        product});
            return ((Product[])(results[0]));
        }
        
        public void GetProductPossibleInteractionProductArrayAsync(Product product) {
            this.GetProductPossibleInteractionProductArrayAsync(product, null);
        }
        
        public void GetProductPossibleInteractionProductArrayAsync(Product product, object userState) {
            if ((this.GetProductPossibleInteractionProductArrayOperationCompleted == null)) {
                this.GetProductPossibleInteractionProductArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPossibleInteractionProductArrayOperationCompleted);
            }
            this.InvokeAsync("GetProductPossibleInteractionProductArray", new object[] {
                        product}, this.GetProductPossibleInteractionProductArrayOperationCompleted, userState);
        }
        
        private void OnGetProductPossibleInteractionProductArrayOperationCompleted(object arg) {
            if ((this.GetProductPossibleInteractionProductArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPossibleInteractionProductArrayCompleted(this, new GetProductPossibleInteractionProductArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#GetProductPossibleInteractionNut" +
            "ritionArray", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("possibleInteractionNutritionArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Nutrition[] GetProductPossibleInteractionNutritionArray(Product product) {
            object[] results = this.Invoke("GetProductPossibleInteractionNutritionArray", new object[] {
                        product});
            return ((Nutrition[])(results[0]));
        }
        
        public void GetProductPossibleInteractionNutritionArrayAsync(Product product) {
            this.GetProductPossibleInteractionNutritionArrayAsync(product, null);
        }
        
        public void GetProductPossibleInteractionNutritionArrayAsync(Product product, object userState) {
            if ((this.GetProductPossibleInteractionNutritionArrayOperationCompleted == null)) {
                this.GetProductPossibleInteractionNutritionArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPossibleInteractionNutritionArrayOperationCompleted);
            }
            this.InvokeAsync("GetProductPossibleInteractionNutritionArray", new object[] {
                        product}, this.GetProductPossibleInteractionNutritionArrayOperationCompleted, userState);
        }
        
        private void OnGetProductPossibleInteractionNutritionArrayOperationCompleted(object arg) {
            if ((this.GetProductPossibleInteractionNutritionArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPossibleInteractionNutritionArrayCompleted(this, new GetProductPossibleInteractionNutritionArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#GetProductPossibleInteraction" +
            "PatientCharacteristicArray", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("possibleInteractionPatientCharacteristicArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PatientCharacteristic[] GetProductPossibleInteractionPatientCharacteristicArray(Product product) {
            object[] results = this.Invoke("GetProductPossibleInteractionPatientCharacteristicArray", new object[] {
                        product});
            return ((PatientCharacteristic[])(results[0]));
        }
        
        public void GetProductPossibleInteractionPatientCharacteristicArrayAsync(Product product) {
            this.GetProductPossibleInteractionPatientCharacteristicArrayAsync(product, null);
        }
        
        public void GetProductPossibleInteractionPatientCharacteristicArrayAsync(Product product, object userState) {
            if ((this.GetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted == null)) {
                this.GetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted);
            }
            this.InvokeAsync("GetProductPossibleInteractionPatientCharacteristicArray", new object[] {
                        product}, this.GetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted, userState);
        }
        
        private void OnGetProductPossibleInteractionPatientCharacteristicArrayOperationCompleted(object arg) {
            if ((this.GetProductPossibleInteractionPatientCharacteristicArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPossibleInteractionPatientCharacteristicArrayCompleted(this, new GetProductPossibleInteractionPatientCharacteristicArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#GetProductPossibleInteractionSympt" +
            "omArray", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("possibleInteractionSymptomArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Symptom[] GetProductPossibleInteractionSymptomArray(Product product) {
            object[] results = this.Invoke("GetProductPossibleInteractionSymptomArray", new object[] {
                        product});
            return ((Symptom[])(results[0]));
        }
        
        public void GetProductPossibleInteractionSymptomArrayAsync(Product product) {
            this.GetProductPossibleInteractionSymptomArrayAsync(product, null);
        }
        
        public void GetProductPossibleInteractionSymptomArrayAsync(Product product, object userState) {
            if ((this.GetProductPossibleInteractionSymptomArrayOperationCompleted == null)) {
                this.GetProductPossibleInteractionSymptomArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPossibleInteractionSymptomArrayOperationCompleted);
            }
            this.InvokeAsync("GetProductPossibleInteractionSymptomArray", new object[] {
                        product}, this.GetProductPossibleInteractionSymptomArrayOperationCompleted, userState);
        }
        
        private void OnGetProductPossibleInteractionSymptomArrayOperationCompleted(object arg) {
            if ((this.GetProductPossibleInteractionSymptomArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPossibleInteractionSymptomArrayCompleted(this, new GetProductPossibleInteractionSymptomArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#QueryInteraction", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productWarningArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductWarning[] QueryInteraction([System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] Product[] productArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ICD10Index[] iCD10IndexArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] Nutrition[] nutritionArray, FilledPatientCharacteristicArray filledPatientCharacteristicArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] Symptom[] symptomArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out ProductProductInteraction[] productProductInteractionArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out ProductICD10IndexInteraction[] productICD10IndexInteractionArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out ProductNutritionInteraction[] productNutritionInteractionArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out ProductPatientCharacteristicInteraction[] productPatientCharacteristicInteractionArray, [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] out ProductSymptomInteraction[] productSymptomInteractionArray) {
            object[] results = this.Invoke("QueryInteraction", new object[] {
                        productArray,
                        iCD10IndexArray,
                        nutritionArray,
                        filledPatientCharacteristicArray,
                        symptomArray});
            productProductInteractionArray = ((ProductProductInteraction[])(results[1]));
            productICD10IndexInteractionArray = ((ProductICD10IndexInteraction[])(results[2]));
            productNutritionInteractionArray = ((ProductNutritionInteraction[])(results[3]));
            productPatientCharacteristicInteractionArray = ((ProductPatientCharacteristicInteraction[])(results[4]));
            productSymptomInteractionArray = ((ProductSymptomInteraction[])(results[5]));
            return ((ProductWarning[])(results[0]));
        }
        
        public void QueryInteractionAsync(Product[] productArray, ICD10Index[] iCD10IndexArray, Nutrition[] nutritionArray, FilledPatientCharacteristicArray filledPatientCharacteristicArray, Symptom[] symptomArray) {
            this.QueryInteractionAsync(productArray, iCD10IndexArray, nutritionArray, filledPatientCharacteristicArray, symptomArray, null);
        }
        
        public void QueryInteractionAsync(Product[] productArray, ICD10Index[] iCD10IndexArray, Nutrition[] nutritionArray, FilledPatientCharacteristicArray filledPatientCharacteristicArray, Symptom[] symptomArray, object userState) {
            if ((this.QueryInteractionOperationCompleted == null)) {
                this.QueryInteractionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryInteractionOperationCompleted);
            }
            this.InvokeAsync("QueryInteraction", new object[] {
                        productArray,
                        iCD10IndexArray,
                        nutritionArray,
                        filledPatientCharacteristicArray,
                        symptomArray}, this.QueryInteractionOperationCompleted, userState);
        }
        
        private void OnQueryInteractionOperationCompleted(object arg) {
            if ((this.QueryInteractionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryInteractionCompleted(this, new QueryInteractionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Interaction/#GetProductMedicationTime", RequestNamespace="https://webservice.vademecumonline.com.tr/Interaction", ResponseNamespace="https://webservice.vademecumonline.com.tr/Interaction", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("medicationTimeDescription")]
        public string GetProductMedicationTime(Product product) {
            object[] results = this.Invoke("GetProductMedicationTime", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        public void GetProductMedicationTimeAsync(Product product) {
            this.GetProductMedicationTimeAsync(product, null);
        }
        
        public void GetProductMedicationTimeAsync(Product product, object userState) {
            if ((this.GetProductMedicationTimeOperationCompleted == null)) {
                this.GetProductMedicationTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductMedicationTimeOperationCompleted);
            }
            this.InvokeAsync("GetProductMedicationTime", new object[] {
                        product}, this.GetProductMedicationTimeOperationCompleted, userState);
        }
        
        private void OnGetProductMedicationTimeOperationCompleted(object arg) {
            if ((this.GetProductMedicationTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductMedicationTimeCompleted(this, new GetProductMedicationTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
