using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LanneRix.vademecumonline {
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ATCIndexBinding", Namespace = "https://webservice.vademecumonline.com.tr")]
    [XmlInclude(typeof(ProductInteraction))]
    [XmlInclude(typeof(DrugForm))]
    [XmlInclude(typeof(NFCCode))]
    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public class ATCIndexBinding : SoapHttpClientProtocol {
        private SendOrPostCallback GetAllATCIndexesOperationCompleted;
        private SendOrPostCallback GetATCIndexProductsOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public ATCIndexBinding() {
            this.Url = "https://webservice.vademecumonline.com.tr/ATCIndex/";
            if (this.IsLocalFileSystemWebService(this.Url)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            } else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value)) {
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

        public event GetAllATCIndexesCompletedEventHandler GetAllATCIndexesCompleted;

        public event GetATCIndexProductsCompletedEventHandler GetATCIndexProductsCompleted;

        [SoapRpcMethod("https://webservice.vademecumonline.com.tr/ATCIndex/#GetAllATCIndexes", RequestNamespace = "https://webservice.vademecumonline.com.tr/ATCIndex", ResponseNamespace = "https://webservice.vademecumonline.com.tr/ATCIndex", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: XmlArray("describedATCIndexArray")]
        [return: XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public DescribedATCIndex[] GetAllATCIndexes() {
            object[] results = this.Invoke("GetAllATCIndexes", new object[0]);
            return (DescribedATCIndex[])results[0];
        }

        public void GetAllATCIndexesAsync() {
            this.GetAllATCIndexesAsync(null);
        }

        public void GetAllATCIndexesAsync(object userState) {
            if (this.GetAllATCIndexesOperationCompleted == null) {
                this.GetAllATCIndexesOperationCompleted = new SendOrPostCallback(this.OnGetAllATCIndexesOperationCompleted);
            }
            this.InvokeAsync("GetAllATCIndexes", new object[0], this.GetAllATCIndexesOperationCompleted, userState);
        }

        private void OnGetAllATCIndexesOperationCompleted(object arg) {
            if (this.GetAllATCIndexesCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetAllATCIndexesCompleted(this, new GetAllATCIndexesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapRpcMethod("https://webservice.vademecumonline.com.tr/ATCIndex/#GetATCIndexProducts", RequestNamespace = "https://webservice.vademecumonline.com.tr/ATCIndex", ResponseNamespace = "https://webservice.vademecumonline.com.tr/ATCIndex", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: XmlArray("productArray")]
        [return: XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public Product[] GetATCIndexProducts(ATCIndex aTCIndex) {
            object[] results = this.Invoke("GetATCIndexProducts", new object[] { aTCIndex });
            return (Product[])results[0];
        }

        public void GetATCIndexProductsAsync(ATCIndex aTCIndex) {
            this.GetATCIndexProductsAsync(aTCIndex, null);
        }

        public void GetATCIndexProductsAsync(ATCIndex aTCIndex, object userState) {
            if (this.GetATCIndexProductsOperationCompleted == null) {
                this.GetATCIndexProductsOperationCompleted = new SendOrPostCallback(this.OnGetATCIndexProductsOperationCompleted);
            }
            this.InvokeAsync("GetATCIndexProducts", new object[] { aTCIndex }, this.GetATCIndexProductsOperationCompleted, userState);
        }

        private void OnGetATCIndexProductsOperationCompleted(object arg) {
            if (this.GetATCIndexProductsCompleted != null) {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetATCIndexProductsCompleted(this, new GetATCIndexProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (url == null || url == string.Empty) {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0) {
                return true;
            }
            return false;
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlInclude(typeof(DescribedNutrition))]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    public class Nutrition {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    public class DescribedNutrition : Nutrition {
        private string nameField;
        private string dayToExcretionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DayToExcretion {
            get { return this.dayToExcretionField; }
            set { this.dayToExcretionField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [XmlInclude(typeof(DescribedATCIndex))]
    public class ATCIndex {
        private string aTCCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ATCCode {
            get { return this.aTCCodeField; }
            set { this.aTCCodeField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DescribedATCIndex : ATCIndex {
        private string nameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [XmlInclude(typeof(ProductSymptomInteraction))]
    [XmlInclude(typeof(ProductPatientCharacteristicInteraction))]
    [XmlInclude(typeof(ProductNutritionInteraction))]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [XmlInclude(typeof(ProductProductInteraction))]
    [XmlInclude(typeof(ProductWarning))]
    [XmlInclude(typeof(ProductICD10IndexInteraction))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ProductInteraction {
        private Product productField;
        private Color colorField;
        private Paragraph valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Product Product {
            get { return this.productField; }
            set { this.productField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Color Color {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Paragraph Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(DischargedProduct))]
    [XmlInclude(typeof(ForeignProduct))]
    [XmlInclude(typeof(DescribedProduct))]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    public class Product {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    public class DischargedProduct : Product {
        private DateTime dischargeDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime DischargeDate {
            get { return this.dischargeDateField; }
            set { this.dischargeDateField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ForeignProduct : Product {
        private string nameField;
        private string formIdField;
        private string companyField;
        private string countryField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string FormId {
            get { return this.formIdField; }
            set { this.formIdField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Company {
            get { return this.companyField; }
            set { this.companyField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Country {
            get { return this.countryField; }
            set { this.countryField = value; }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    public class DescribedProduct : Product {
        private string nameField;
        private string barcodeField;
        private string nFCField;
        private bool exportationField;
        private Company companyField;
        private Prescription prescriptionField;
        private CommercialForm commercialFormField;
        private Ingredient[] ingredientArrayField;
        private string dayToExcretionField;
        private string drugFormIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Barcode {
            get { return this.barcodeField; }
            set { this.barcodeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string NFC {
            get { return this.nFCField; }
            set { this.nFCField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Exportation {
            get { return this.exportationField; }
            set { this.exportationField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Company Company {
            get { return this.companyField; }
            set { this.companyField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Prescription Prescription {
            get { return this.prescriptionField; }
            set { this.prescriptionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CommercialForm CommercialForm {
            get { return this.commercialFormField; }
            set { this.commercialFormField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public Ingredient[] IngredientArray {
            get { return this.ingredientArrayField; }
            set { this.ingredientArrayField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DayToExcretion {
            get { return this.dayToExcretionField; }
            set { this.dayToExcretionField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string DrugFormId {
            get { return this.drugFormIdField; }
            set { this.drugFormIdField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(DescribedCompany))]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    public class Company {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    public class DescribedCompany : Company {
        private string nameField;
        private string officialNameField;
        private string webSideField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string OfficialName {
            get { return this.officialNameField; }
            set { this.officialNameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "anyURI")]
        public string WebSide {
            get { return this.webSideField; }
            set { this.webSideField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    [XmlInclude(typeof(DescribedPrescription))]
    [DebuggerStepThrough]
    public class Prescription {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DescribedPrescription : Prescription {
        private string nameField;
        private Color colorField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Color Color {
            get { return this.colorField; }
            set { this.colorField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(DescribedColor))]
    [DebuggerStepThrough]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    public class Color {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DesignerCategory("code")]
    public class DescribedColor : Color {
        private string nameField;
        private string hTMLColorCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string HTMLColorCode {
            get { return this.hTMLColorCodeField; }
            set { this.hTMLColorCodeField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CommercialForm {
        private decimal amountField;
        private string unitField;
        private PharmaceuticalForm pharmaceuticalFormField;
        private string[] equivalentCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal Amount {
            get { return this.amountField; }
            set { this.amountField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Unit {
            get { return this.unitField; }
            set { this.unitField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PharmaceuticalForm PharmaceuticalForm {
            get { return this.pharmaceuticalFormField; }
            set { this.pharmaceuticalFormField = value; }
        }

        [XmlElement("EquivalentCode", Form = XmlSchemaForm.Unqualified)]
        public string[] EquivalentCode {
            get { return this.equivalentCodeField; }
            set { this.equivalentCodeField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlInclude(typeof(DescribedPharmaceuticalForm))]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    public class PharmaceuticalForm {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DescribedPharmaceuticalForm : PharmaceuticalForm {
        private string nameField;
        private ApplicationMethod applicationMethodField;
        private string affectedBodyPartField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ApplicationMethod ApplicationMethod {
            get { return this.applicationMethodField; }
            set { this.applicationMethodField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string AffectedBodyPart {
            get { return this.affectedBodyPartField; }
            set { this.affectedBodyPartField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(DescribedApplicationMethod))]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ApplicationMethod {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DescribedApplicationMethod : ApplicationMethod {
        private string nameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    public class Ingredient {
        private decimal amountField;
        private string unitField;
        private Substance substanceField;
        private string chemicalFormField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal Amount {
            get { return this.amountField; }
            set { this.amountField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Unit {
            get { return this.unitField; }
            set { this.unitField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Substance Substance {
            get { return this.substanceField; }
            set { this.substanceField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ChemicalForm {
            get { return this.chemicalFormField; }
            set { this.chemicalFormField = value; }
        }
    }

    [Serializable]
    [DebuggerStepThrough]
    [XmlType(Namespace = "https://webservice.vademecumonline.com.tr")]
    [XmlInclude(typeof(DescribedSubstance))]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.0.30319.18034")]
    public class Substance {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }
}
