namespace LanneRix.vademecumonline {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetATCIndexProductsCompletedEventHandler(object sender, GetATCIndexProductsCompletedEventArgs e);
}
