namespace LanneRix.vademecumonline {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VademecumBinding", Namespace="https://webservice.vademecumonline.com.tr")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductInteraction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NFCCode))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrugForm))]
    public class VademecumBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetProductDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubstanceDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductReimbursementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPricesArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductAlternativesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductAlternativeProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPregnancyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductDailyMaxDosageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductDerangementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductGeriatricsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductInteractionWithLabTestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPediatricsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductOverdoseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductOverdoseThreatmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductSpecialCautionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductProspectusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubstancePregnancyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductEquivalentProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubstanceForeignProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrugDrugFormsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public VademecumBinding() {
            this.Url = "https://webservice.vademecumonline.com.tr/Vademecum/";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetProductDetailsCompletedEventHandler GetProductDetailsCompleted;
        
        /// <remarks/>
        public event GetCompanyDetailsCompletedEventHandler GetCompanyDetailsCompleted;
        
        /// <remarks/>
        public event GetSubstanceDetailsCompletedEventHandler GetSubstanceDetailsCompleted;
        
        /// <remarks/>
        public event GetProductReimbursementCompletedEventHandler GetProductReimbursementCompleted;
        
        /// <remarks/>
        public event GetProductImageCompletedEventHandler GetProductImageCompleted;
        
        /// <remarks/>
        public event GetProductPricesCompletedEventHandler GetProductPricesCompleted;
        
        /// <remarks/>
        public event GetProductPricesArrayCompletedEventHandler GetProductPricesArrayCompleted;
        
        /// <remarks/>
        public event GetProductAlternativesCompletedEventHandler GetProductAlternativesCompleted;
        
        /// <remarks/>
        public event GetProductAlternativeProductsCompletedEventHandler GetProductAlternativeProductsCompleted;
        
        /// <remarks/>
        public event GetProductPregnancyCategoryCompletedEventHandler GetProductPregnancyCategoryCompleted;
        
        /// <remarks/>
        public event GetProductDailyMaxDosageCompletedEventHandler GetProductDailyMaxDosageCompleted;
        
        /// <remarks/>
        public event GetProductDerangementCompletedEventHandler GetProductDerangementCompleted;
        
        /// <remarks/>
        public event GetProductGeriatricsCompletedEventHandler GetProductGeriatricsCompleted;
        
        /// <remarks/>
        public event GetProductInteractionWithLabTestsCompletedEventHandler GetProductInteractionWithLabTestsCompleted;
        
        /// <remarks/>
        public event GetProductPediatricsCompletedEventHandler GetProductPediatricsCompleted;
        
        /// <remarks/>
        public event GetProductOverdoseCompletedEventHandler GetProductOverdoseCompleted;
        
        /// <remarks/>
        public event GetProductOverdoseThreatmentCompletedEventHandler GetProductOverdoseThreatmentCompleted;
        
        /// <remarks/>
        public event GetProductSpecialCautionCompletedEventHandler GetProductSpecialCautionCompleted;
        
        /// <remarks/>
        public event GetProductPictureCompletedEventHandler GetProductPictureCompleted;
        
        /// <remarks/>
        public event GetProductProspectusCompletedEventHandler GetProductProspectusCompleted;
        
        /// <remarks/>
        public event GetSubstancePregnancyCategoryCompletedEventHandler GetSubstancePregnancyCategoryCompleted;
        
        /// <remarks/>
        public event GetProductIdCompletedEventHandler GetProductIdCompleted;
        
        /// <remarks/>
        public event GetProductLicenseCompletedEventHandler GetProductLicenseCompleted;
        
        /// <remarks/>
        public event GetProductEquivalentProductsCompletedEventHandler GetProductEquivalentProductsCompleted;
        
        /// <remarks/>
        public event GetSubstanceForeignProductsCompletedEventHandler GetSubstanceForeignProductsCompleted;
        
        /// <remarks/>
        public event GetDrugDrugFormsCompletedEventHandler GetDrugDrugFormsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductDetails", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productDetailArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDetail[] GetProductDetails(Product product) {
            object[] results = this.Invoke("GetProductDetails", new object[] {
                        product});
            return ((ProductDetail[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductDetailsAsync(Product product) {
            this.GetProductDetailsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductDetailsAsync(Product product, object userState) {
            if ((this.GetProductDetailsOperationCompleted == null)) {
                this.GetProductDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductDetailsOperationCompleted);
            }
            this.InvokeAsync("GetProductDetails", new object[] {
                        product}, this.GetProductDetailsOperationCompleted, userState);
        }
        
        private void OnGetProductDetailsOperationCompleted(object arg) {
            if ((this.GetProductDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductDetailsCompleted(this, new GetProductDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetCompanyDetails", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("companyDetailArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CompanyDetail[] GetCompanyDetails(Company company) {
            object[] results = this.Invoke("GetCompanyDetails", new object[] {
                        company});
            return ((CompanyDetail[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyDetailsAsync(Company company) {
            this.GetCompanyDetailsAsync(company, null);
        }
        
        /// <remarks/>
        public void GetCompanyDetailsAsync(Company company, object userState) {
            if ((this.GetCompanyDetailsOperationCompleted == null)) {
                this.GetCompanyDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCompanyDetails", new object[] {
                        company}, this.GetCompanyDetailsOperationCompleted, userState);
        }
        
        private void OnGetCompanyDetailsOperationCompleted(object arg) {
            if ((this.GetCompanyDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyDetailsCompleted(this, new GetCompanyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetSubstanceDetails", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("substanceDetailArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public SubstanceDetail[] GetSubstanceDetails(Substance substance) {
            object[] results = this.Invoke("GetSubstanceDetails", new object[] {
                        substance});
            return ((SubstanceDetail[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSubstanceDetailsAsync(Substance substance) {
            this.GetSubstanceDetailsAsync(substance, null);
        }
        
        /// <remarks/>
        public void GetSubstanceDetailsAsync(Substance substance, object userState) {
            if ((this.GetSubstanceDetailsOperationCompleted == null)) {
                this.GetSubstanceDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubstanceDetailsOperationCompleted);
            }
            this.InvokeAsync("GetSubstanceDetails", new object[] {
                        substance}, this.GetSubstanceDetailsOperationCompleted, userState);
        }
        
        private void OnGetSubstanceDetailsOperationCompleted(object arg) {
            if ((this.GetSubstanceDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubstanceDetailsCompleted(this, new GetSubstanceDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductReimbursement", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productReimbursementArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductReimbursement[] GetProductReimbursement(Product product) {
            object[] results = this.Invoke("GetProductReimbursement", new object[] {
                        product});
            return ((ProductReimbursement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductReimbursementAsync(Product product) {
            this.GetProductReimbursementAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductReimbursementAsync(Product product, object userState) {
            if ((this.GetProductReimbursementOperationCompleted == null)) {
                this.GetProductReimbursementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductReimbursementOperationCompleted);
            }
            this.InvokeAsync("GetProductReimbursement", new object[] {
                        product}, this.GetProductReimbursementOperationCompleted, userState);
        }
        
        private void OnGetProductReimbursementOperationCompleted(object arg) {
            if ((this.GetProductReimbursementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductReimbursementCompleted(this, new GetProductReimbursementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductImage", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("imageFileURL", DataType="anyURI")]
        public string GetProductImage(Product product) {
            object[] results = this.Invoke("GetProductImage", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductImageAsync(Product product) {
            this.GetProductImageAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductImageAsync(Product product, object userState) {
            if ((this.GetProductImageOperationCompleted == null)) {
                this.GetProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductImageOperationCompleted);
            }
            this.InvokeAsync("GetProductImage", new object[] {
                        product}, this.GetProductImageOperationCompleted, userState);
        }
        
        private void OnGetProductImageOperationCompleted(object arg) {
            if ((this.GetProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductImageCompleted(this, new GetProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductPrices", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productPriceArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductPrice[] GetProductPrices(Product product) {
            object[] results = this.Invoke("GetProductPrices", new object[] {
                        product});
            return ((ProductPrice[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductPricesAsync(Product product) {
            this.GetProductPricesAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductPricesAsync(Product product, object userState) {
            if ((this.GetProductPricesOperationCompleted == null)) {
                this.GetProductPricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPricesOperationCompleted);
            }
            this.InvokeAsync("GetProductPrices", new object[] {
                        product}, this.GetProductPricesOperationCompleted, userState);
        }
        
        private void OnGetProductPricesOperationCompleted(object arg) {
            if ((this.GetProductPricesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPricesCompleted(this, new GetProductPricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductPricesArray", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productPricesArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductPrices[] GetProductPricesArray([System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime initialPriceDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime finalPriceDate) {
            object[] results = this.Invoke("GetProductPricesArray", new object[] {
                        initialPriceDate,
                        finalPriceDate});
            return ((ProductPrices[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductPricesArrayAsync(System.DateTime initialPriceDate, System.DateTime finalPriceDate) {
            this.GetProductPricesArrayAsync(initialPriceDate, finalPriceDate, null);
        }
        
        /// <remarks/>
        public void GetProductPricesArrayAsync(System.DateTime initialPriceDate, System.DateTime finalPriceDate, object userState) {
            if ((this.GetProductPricesArrayOperationCompleted == null)) {
                this.GetProductPricesArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPricesArrayOperationCompleted);
            }
            this.InvokeAsync("GetProductPricesArray", new object[] {
                        initialPriceDate,
                        finalPriceDate}, this.GetProductPricesArrayOperationCompleted, userState);
        }
        
        private void OnGetProductPricesArrayOperationCompleted(object arg) {
            if ((this.GetProductPricesArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPricesArrayCompleted(this, new GetProductPricesArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductAlternatives", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] GetProductAlternatives(Product product) {
            object[] results = this.Invoke("GetProductAlternatives", new object[] {
                        product});
            return ((Product[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductAlternativesAsync(Product product) {
            this.GetProductAlternativesAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductAlternativesAsync(Product product, object userState) {
            if ((this.GetProductAlternativesOperationCompleted == null)) {
                this.GetProductAlternativesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductAlternativesOperationCompleted);
            }
            this.InvokeAsync("GetProductAlternatives", new object[] {
                        product}, this.GetProductAlternativesOperationCompleted, userState);
        }
        
        private void OnGetProductAlternativesOperationCompleted(object arg) {
            if ((this.GetProductAlternativesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductAlternativesCompleted(this, new GetProductAlternativesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductAlternativeProduc" +
            "ts", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] GetProductAlternativeProducts(Product product) {
            object[] results = this.Invoke("GetProductAlternativeProducts", new object[] {
                        product});
            return ((Product[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductAlternativeProductsAsync(Product product) {
            this.GetProductAlternativeProductsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductAlternativeProductsAsync(Product product, object userState) {
            if ((this.GetProductAlternativeProductsOperationCompleted == null)) {
                this.GetProductAlternativeProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductAlternativeProductsOperationCompleted);
            }
            this.InvokeAsync("GetProductAlternativeProducts", new object[] {
                        product}, this.GetProductAlternativeProductsOperationCompleted, userState);
        }
        
        private void OnGetProductAlternativeProductsOperationCompleted(object arg) {
            if ((this.GetProductAlternativeProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductAlternativeProductsCompleted(this, new GetProductAlternativeProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductPregnancyCategory", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("pregnancyCategory")]
        public string GetProductPregnancyCategory(Product product) {
            object[] results = this.Invoke("GetProductPregnancyCategory", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductPregnancyCategoryAsync(Product product) {
            this.GetProductPregnancyCategoryAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductPregnancyCategoryAsync(Product product, object userState) {
            if ((this.GetProductPregnancyCategoryOperationCompleted == null)) {
                this.GetProductPregnancyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPregnancyCategoryOperationCompleted);
            }
            this.InvokeAsync("GetProductPregnancyCategory", new object[] {
                        product}, this.GetProductPregnancyCategoryOperationCompleted, userState);
        }
        
        private void OnGetProductPregnancyCategoryOperationCompleted(object arg) {
            if ((this.GetProductPregnancyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPregnancyCategoryCompleted(this, new GetProductPregnancyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductDailyMaxDosage", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("dailyMaxDosage")]
        public string GetProductDailyMaxDosage(Product product) {
            object[] results = this.Invoke("GetProductDailyMaxDosage", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductDailyMaxDosageAsync(Product product) {
            this.GetProductDailyMaxDosageAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductDailyMaxDosageAsync(Product product, object userState) {
            if ((this.GetProductDailyMaxDosageOperationCompleted == null)) {
                this.GetProductDailyMaxDosageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductDailyMaxDosageOperationCompleted);
            }
            this.InvokeAsync("GetProductDailyMaxDosage", new object[] {
                        product}, this.GetProductDailyMaxDosageOperationCompleted, userState);
        }
        
        private void OnGetProductDailyMaxDosageOperationCompleted(object arg) {
            if ((this.GetProductDailyMaxDosageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductDailyMaxDosageCompleted(this, new GetProductDailyMaxDosageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductDerangement", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("derangement")]
        public string GetProductDerangement(Product product) {
            object[] results = this.Invoke("GetProductDerangement", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductDerangementAsync(Product product) {
            this.GetProductDerangementAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductDerangementAsync(Product product, object userState) {
            if ((this.GetProductDerangementOperationCompleted == null)) {
                this.GetProductDerangementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductDerangementOperationCompleted);
            }
            this.InvokeAsync("GetProductDerangement", new object[] {
                        product}, this.GetProductDerangementOperationCompleted, userState);
        }
        
        private void OnGetProductDerangementOperationCompleted(object arg) {
            if ((this.GetProductDerangementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductDerangementCompleted(this, new GetProductDerangementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductGeriatrics", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("geriatrics")]
        public string GetProductGeriatrics(Product product) {
            object[] results = this.Invoke("GetProductGeriatrics", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductGeriatricsAsync(Product product) {
            this.GetProductGeriatricsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductGeriatricsAsync(Product product, object userState) {
            if ((this.GetProductGeriatricsOperationCompleted == null)) {
                this.GetProductGeriatricsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductGeriatricsOperationCompleted);
            }
            this.InvokeAsync("GetProductGeriatrics", new object[] {
                        product}, this.GetProductGeriatricsOperationCompleted, userState);
        }
        
        private void OnGetProductGeriatricsOperationCompleted(object arg) {
            if ((this.GetProductGeriatricsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductGeriatricsCompleted(this, new GetProductGeriatricsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductInteractionWithLab" +
            "Tests", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("interactionWithLabTests")]
        public string GetProductInteractionWithLabTests(Product product) {
            object[] results = this.Invoke("GetProductInteractionWithLabTests", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductInteractionWithLabTestsAsync(Product product) {
            this.GetProductInteractionWithLabTestsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductInteractionWithLabTestsAsync(Product product, object userState) {
            if ((this.GetProductInteractionWithLabTestsOperationCompleted == null)) {
                this.GetProductInteractionWithLabTestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductInteractionWithLabTestsOperationCompleted);
            }
            this.InvokeAsync("GetProductInteractionWithLabTests", new object[] {
                        product}, this.GetProductInteractionWithLabTestsOperationCompleted, userState);
        }
        
        private void OnGetProductInteractionWithLabTestsOperationCompleted(object arg) {
            if ((this.GetProductInteractionWithLabTestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductInteractionWithLabTestsCompleted(this, new GetProductInteractionWithLabTestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductPediatrics", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("pediatrics")]
        public string GetProductPediatrics(Product product) {
            object[] results = this.Invoke("GetProductPediatrics", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductPediatricsAsync(Product product) {
            this.GetProductPediatricsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductPediatricsAsync(Product product, object userState) {
            if ((this.GetProductPediatricsOperationCompleted == null)) {
                this.GetProductPediatricsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPediatricsOperationCompleted);
            }
            this.InvokeAsync("GetProductPediatrics", new object[] {
                        product}, this.GetProductPediatricsOperationCompleted, userState);
        }
        
        private void OnGetProductPediatricsOperationCompleted(object arg) {
            if ((this.GetProductPediatricsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPediatricsCompleted(this, new GetProductPediatricsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductOverdose", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("overdose")]
        public string GetProductOverdose(Product product) {
            object[] results = this.Invoke("GetProductOverdose", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductOverdoseAsync(Product product) {
            this.GetProductOverdoseAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductOverdoseAsync(Product product, object userState) {
            if ((this.GetProductOverdoseOperationCompleted == null)) {
                this.GetProductOverdoseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductOverdoseOperationCompleted);
            }
            this.InvokeAsync("GetProductOverdose", new object[] {
                        product}, this.GetProductOverdoseOperationCompleted, userState);
        }
        
        private void OnGetProductOverdoseOperationCompleted(object arg) {
            if ((this.GetProductOverdoseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductOverdoseCompleted(this, new GetProductOverdoseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductOverdoseThreatment" +
            "", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("overdoseThreatment")]
        public string GetProductOverdoseThreatment(Product product) {
            object[] results = this.Invoke("GetProductOverdoseThreatment", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductOverdoseThreatmentAsync(Product product) {
            this.GetProductOverdoseThreatmentAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductOverdoseThreatmentAsync(Product product, object userState) {
            if ((this.GetProductOverdoseThreatmentOperationCompleted == null)) {
                this.GetProductOverdoseThreatmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductOverdoseThreatmentOperationCompleted);
            }
            this.InvokeAsync("GetProductOverdoseThreatment", new object[] {
                        product}, this.GetProductOverdoseThreatmentOperationCompleted, userState);
        }
        
        private void OnGetProductOverdoseThreatmentOperationCompleted(object arg) {
            if ((this.GetProductOverdoseThreatmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductOverdoseThreatmentCompleted(this, new GetProductOverdoseThreatmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductSpecialCaution", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("specialCaution")]
        public string GetProductSpecialCaution(Product product) {
            object[] results = this.Invoke("GetProductSpecialCaution", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductSpecialCautionAsync(Product product) {
            this.GetProductSpecialCautionAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductSpecialCautionAsync(Product product, object userState) {
            if ((this.GetProductSpecialCautionOperationCompleted == null)) {
                this.GetProductSpecialCautionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductSpecialCautionOperationCompleted);
            }
            this.InvokeAsync("GetProductSpecialCaution", new object[] {
                        product}, this.GetProductSpecialCautionOperationCompleted, userState);
        }
        
        private void OnGetProductSpecialCautionOperationCompleted(object arg) {
            if ((this.GetProductSpecialCautionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductSpecialCautionCompleted(this, new GetProductSpecialCautionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductPicture", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("productPicture")]
        public string GetProductPicture(Product product) {
            object[] results = this.Invoke("GetProductPicture", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductPictureAsync(Product product) {
            this.GetProductPictureAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductPictureAsync(Product product, object userState) {
            if ((this.GetProductPictureOperationCompleted == null)) {
                this.GetProductPictureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductPictureOperationCompleted);
            }
            this.InvokeAsync("GetProductPicture", new object[] {
                        product}, this.GetProductPictureOperationCompleted, userState);
        }
        
        private void OnGetProductPictureOperationCompleted(object arg) {
            if ((this.GetProductPictureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductPictureCompleted(this, new GetProductPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductProspectus", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("productProspectus")]
        public string GetProductProspectus(Product product) {
            object[] results = this.Invoke("GetProductProspectus", new object[] {
                        product});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductProspectusAsync(Product product) {
            this.GetProductProspectusAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductProspectusAsync(Product product, object userState) {
            if ((this.GetProductProspectusOperationCompleted == null)) {
                this.GetProductProspectusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductProspectusOperationCompleted);
            }
            this.InvokeAsync("GetProductProspectus", new object[] {
                        product}, this.GetProductProspectusOperationCompleted, userState);
        }
        
        private void OnGetProductProspectusOperationCompleted(object arg) {
            if ((this.GetProductProspectusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductProspectusCompleted(this, new GetProductProspectusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetSubstancePregnancyCategor" +
            "y", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("pregnancyCategory")]
        public string GetSubstancePregnancyCategory(Substance substance) {
            object[] results = this.Invoke("GetSubstancePregnancyCategory", new object[] {
                        substance});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSubstancePregnancyCategoryAsync(Substance substance) {
            this.GetSubstancePregnancyCategoryAsync(substance, null);
        }
        
        /// <remarks/>
        public void GetSubstancePregnancyCategoryAsync(Substance substance, object userState) {
            if ((this.GetSubstancePregnancyCategoryOperationCompleted == null)) {
                this.GetSubstancePregnancyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubstancePregnancyCategoryOperationCompleted);
            }
            this.InvokeAsync("GetSubstancePregnancyCategory", new object[] {
                        substance}, this.GetSubstancePregnancyCategoryOperationCompleted, userState);
        }
        
        private void OnGetSubstancePregnancyCategoryOperationCompleted(object arg) {
            if ((this.GetSubstancePregnancyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubstancePregnancyCategoryCompleted(this, new GetSubstancePregnancyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductId", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("id", DataType="integer")]
        public string GetProductId(string barcode) {
            object[] results = this.Invoke("GetProductId", new object[] {
                        barcode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductIdAsync(string barcode) {
            this.GetProductIdAsync(barcode, null);
        }
        
        /// <remarks/>
        public void GetProductIdAsync(string barcode, object userState) {
            if ((this.GetProductIdOperationCompleted == null)) {
                this.GetProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductIdOperationCompleted);
            }
            this.InvokeAsync("GetProductId", new object[] {
                        barcode}, this.GetProductIdOperationCompleted, userState);
        }
        
        private void OnGetProductIdOperationCompleted(object arg) {
            if ((this.GetProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductIdCompleted(this, new GetProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductLicense", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("licenseDate", DataType="date")]
        public System.DateTime GetProductLicense(Product product) {
            object[] results = this.Invoke("GetProductLicense", new object[] {
                        product});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductLicenseAsync(Product product) {
            this.GetProductLicenseAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductLicenseAsync(Product product, object userState) {
            if ((this.GetProductLicenseOperationCompleted == null)) {
                this.GetProductLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductLicenseOperationCompleted);
            }
            this.InvokeAsync("GetProductLicense", new object[] {
                        product}, this.GetProductLicenseOperationCompleted, userState);
        }
        
        private void OnGetProductLicenseOperationCompleted(object arg) {
            if ((this.GetProductLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductLicenseCompleted(this, new GetProductLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetProductEquivalentProducts" +
            "", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("productArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] GetProductEquivalentProducts(Product product) {
            object[] results = this.Invoke("GetProductEquivalentProducts", new object[] {
                        product});
            return ((Product[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProductEquivalentProductsAsync(Product product) {
            this.GetProductEquivalentProductsAsync(product, null);
        }
        
        /// <remarks/>
        public void GetProductEquivalentProductsAsync(Product product, object userState) {
            if ((this.GetProductEquivalentProductsOperationCompleted == null)) {
                this.GetProductEquivalentProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductEquivalentProductsOperationCompleted);
            }
            this.InvokeAsync("GetProductEquivalentProducts", new object[] {
                        product}, this.GetProductEquivalentProductsOperationCompleted, userState);
        }
        
        private void OnGetProductEquivalentProductsOperationCompleted(object arg) {
            if ((this.GetProductEquivalentProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductEquivalentProductsCompleted(this, new GetProductEquivalentProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetSubstanceForeignProducts" +
            "", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("foreignProductArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ForeignProduct[] GetSubstanceForeignProducts(Substance substance) {
            object[] results = this.Invoke("GetSubstanceForeignProducts", new object[] {
                        substance});
            return ((ForeignProduct[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSubstanceForeignProductsAsync(Substance substance) {
            this.GetSubstanceForeignProductsAsync(substance, null);
        }
        
        /// <remarks/>
        public void GetSubstanceForeignProductsAsync(Substance substance, object userState) {
            if ((this.GetSubstanceForeignProductsOperationCompleted == null)) {
                this.GetSubstanceForeignProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubstanceForeignProductsOperationCompleted);
            }
            this.InvokeAsync("GetSubstanceForeignProducts", new object[] {
                        substance}, this.GetSubstanceForeignProductsOperationCompleted, userState);
        }
        
        private void OnGetSubstanceForeignProductsOperationCompleted(object arg) {
            if ((this.GetSubstanceForeignProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubstanceForeignProductsCompleted(this, new GetSubstanceForeignProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("https://webservice.vademecumonline.com.tr/Vademecum/#GetDrugDrugForms", RequestNamespace="https://webservice.vademecumonline.com.tr/Vademecum", ResponseNamespace="https://webservice.vademecumonline.com.tr/Vademecum", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlArrayAttribute("drugFormArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DescribedDrugForm[] GetDrugDrugForms(Drug drug) {
            object[] results = this.Invoke("GetDrugDrugForms", new object[] {
                        drug});
            return ((DescribedDrugForm[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDrugDrugFormsAsync(Drug drug) {
            this.GetDrugDrugFormsAsync(drug, null);
        }
        
        /// <remarks/>
        public void GetDrugDrugFormsAsync(Drug drug, object userState) {
            if ((this.GetDrugDrugFormsOperationCompleted == null)) {
                this.GetDrugDrugFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDrugDrugFormsOperationCompleted);
            }
            this.InvokeAsync("GetDrugDrugForms", new object[] {
                        drug}, this.GetDrugDrugFormsOperationCompleted, userState);
        }
        
        private void OnGetDrugDrugFormsOperationCompleted(object arg) {
            if ((this.GetDrugDrugFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDrugDrugFormsCompleted(this, new GetDrugDrugFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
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
