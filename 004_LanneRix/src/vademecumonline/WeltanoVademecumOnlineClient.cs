namespace LanneRix.vademecumonline {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryInteractionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal QueryInteractionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductWarning[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductWarning[])(this.results[0]));
            }
        }
        
        public ProductProductInteraction[] productProductInteractionArray {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductProductInteraction[])(this.results[1]));
            }
        }
        
        public ProductICD10IndexInteraction[] productICD10IndexInteractionArray {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductICD10IndexInteraction[])(this.results[2]));
            }
        }
        
        public ProductNutritionInteraction[] productNutritionInteractionArray {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductNutritionInteraction[])(this.results[3]));
            }
        }
        
        public ProductPatientCharacteristicInteraction[] productPatientCharacteristicInteractionArray {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductPatientCharacteristicInteraction[])(this.results[4]));
            }
        }
        
        public ProductSymptomInteraction[] productSymptomInteractionArray {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductSymptomInteraction[])(this.results[5]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetProductMedicationTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetProductMedicationTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllATCIndexesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetAllATCIndexesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DescribedATCIndex[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DescribedATCIndex[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetATCIndexProductsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetATCIndexProductsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Product[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Product[])(this.results[0]));
            }
        }
    }
}
