namespace BravaZo.PortalJust {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuerySoap", Namespace="portalquery.just.ro")]
    public partial class Query : System.Web.Services.Protocols.SoapHttpClientProtocol {     
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback CautareDosareOperationCompleted;
        
        private System.Threading.SendOrPostCallback CautareDosare2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CautareSedinteOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public Query() {
            this.Url = global::BravaZo.Properties.Settings.Default.BravaZo_ro_just_portalquery_Query;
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
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event CautareDosareCompletedEventHandler CautareDosareCompleted;
        
        public event CautareDosare2CompletedEventHandler CautareDosare2Completed;
        
        public event CautareSedinteCompletedEventHandler CautareSedinteCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("portalquery.just.ro/HelloWorld", RequestNamespace="portalquery.just.ro", ResponseNamespace="portalquery.just.ro", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("portalquery.just.ro/CautareDosare", RequestNamespace="portalquery.just.ro", ResponseNamespace="portalquery.just.ro", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dosar[] CautareDosare(string numarDosar, string obiectDosar, string numeParte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<Institutie> institutie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataStop) {
            object[] results = this.Invoke("CautareDosare", new object[] {
                        numarDosar,
                        obiectDosar,
                        numeParte,
                        institutie,
                        dataStart,
                        dataStop});
            return ((Dosar[])(results[0]));
        }
        
        public void CautareDosareAsync(string numarDosar, string obiectDosar, string numeParte, System.Nullable<Institutie> institutie, System.Nullable<System.DateTime> dataStart, System.Nullable<System.DateTime> dataStop) {
            this.CautareDosareAsync(numarDosar, obiectDosar, numeParte, institutie, dataStart, dataStop, null);
        }
        
        public void CautareDosareAsync(string numarDosar, string obiectDosar, string numeParte, System.Nullable<Institutie> institutie, System.Nullable<System.DateTime> dataStart, System.Nullable<System.DateTime> dataStop, object userState) {
            if ((this.CautareDosareOperationCompleted == null)) {
                this.CautareDosareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCautareDosareOperationCompleted);
            }
            this.InvokeAsync("CautareDosare", new object[] {
                        numarDosar,
                        obiectDosar,
                        numeParte,
                        institutie,
                        dataStart,
                        dataStop}, this.CautareDosareOperationCompleted, userState);
        }
        
        private void OnCautareDosareOperationCompleted(object arg) {
            if ((this.CautareDosareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CautareDosareCompleted(this, new CautareDosareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("portalquery.just.ro/CautareDosare2", RequestNamespace="portalquery.just.ro", ResponseNamespace="portalquery.just.ro", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Dosar[] CautareDosare2(string numarDosar, string obiectDosar, string numeParte, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<Institutie> institutie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataStop, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUltimaModificareStart, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataUltimaModificareStop) {
            object[] results = this.Invoke("CautareDosare2", new object[] {
                        numarDosar,
                        obiectDosar,
                        numeParte,
                        institutie,
                        dataStart,
                        dataStop,
                        dataUltimaModificareStart,
                        dataUltimaModificareStop});
            return ((Dosar[])(results[0]));
        }
        
        public void CautareDosare2Async(string numarDosar, string obiectDosar, string numeParte, System.Nullable<Institutie> institutie, System.Nullable<System.DateTime> dataStart, System.Nullable<System.DateTime> dataStop, System.Nullable<System.DateTime> dataUltimaModificareStart, System.Nullable<System.DateTime> dataUltimaModificareStop) {
            this.CautareDosare2Async(numarDosar, obiectDosar, numeParte, institutie, dataStart, dataStop, dataUltimaModificareStart, dataUltimaModificareStop, null);
        }
        
        public void CautareDosare2Async(string numarDosar, string obiectDosar, string numeParte, System.Nullable<Institutie> institutie, System.Nullable<System.DateTime> dataStart, System.Nullable<System.DateTime> dataStop, System.Nullable<System.DateTime> dataUltimaModificareStart, System.Nullable<System.DateTime> dataUltimaModificareStop, object userState) {
            if ((this.CautareDosare2OperationCompleted == null)) {
                this.CautareDosare2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCautareDosare2OperationCompleted);
            }
            this.InvokeAsync("CautareDosare2", new object[] {
                        numarDosar,
                        obiectDosar,
                        numeParte,
                        institutie,
                        dataStart,
                        dataStop,
                        dataUltimaModificareStart,
                        dataUltimaModificareStop}, this.CautareDosare2OperationCompleted, userState);
        }
        
        private void OnCautareDosare2OperationCompleted(object arg) {
            if ((this.CautareDosare2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CautareDosare2Completed(this, new CautareDosare2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("portalquery.just.ro/CautareSedinte", RequestNamespace="portalquery.just.ro", ResponseNamespace="portalquery.just.ro", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Sedinta[] CautareSedinte(System.DateTime dataSedinta, Institutie institutie) {
            object[] results = this.Invoke("CautareSedinte", new object[] {
                        dataSedinta,
                        institutie});
            return ((Sedinta[])(results[0]));
        }
        
        public void CautareSedinteAsync(System.DateTime dataSedinta, Institutie institutie) {
            this.CautareSedinteAsync(dataSedinta, institutie, null);
        }
        
        public void CautareSedinteAsync(System.DateTime dataSedinta, Institutie institutie, object userState) {
            if ((this.CautareSedinteOperationCompleted == null)) {
                this.CautareSedinteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCautareSedinteOperationCompleted);
            }
            this.InvokeAsync("CautareSedinte", new object[] {
                        dataSedinta,
                        institutie}, this.CautareSedinteOperationCompleted, userState);
        }
        
        private void OnCautareSedinteOperationCompleted(object arg) {
            if ((this.CautareSedinteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CautareSedinteCompleted(this, new CautareSedinteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class Dosar {
        
        private DosarParte[] partiField;
        
        private DosarSedinta[] sedinteField;
        
        private DosarCaleAtac[] caiAtacField;
        
        private string numarField;
        
        private string numarVechiField;
        
        private System.DateTime dataField;
        
        private Institutie institutieField;
        
        private string departamentField;
        
        private System.Nullable<CategorieCaz> categorieCazField;
        
        private System.Nullable<StadiuProcesual> stadiuProcesualField;
        
        private string obiectField;
        
        private System.DateTime dataModificareField;
        
        private string categorieCazNumeField;
        
        private string stadiuProcesualNumeField;
        
        public DosarParte[] parti {
            get {
                return this.partiField;
            }
            set {
                this.partiField = value;
            }
        }
        
        public DosarSedinta[] sedinte {
            get {
                return this.sedinteField;
            }
            set {
                this.sedinteField = value;
            }
        }
        
        public DosarCaleAtac[] caiAtac {
            get {
                return this.caiAtacField;
            }
            set {
                this.caiAtacField = value;
            }
        }
        
        public string numar {
            get {
                return this.numarField;
            }
            set {
                this.numarField = value;
            }
        }
        
        public string numarVechi {
            get {
                return this.numarVechiField;
            }
            set {
                this.numarVechiField = value;
            }
        }
        
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public Institutie institutie {
            get {
                return this.institutieField;
            }
            set {
                this.institutieField = value;
            }
        }
        
        public string departament {
            get {
                return this.departamentField;
            }
            set {
                this.departamentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CategorieCaz> categorieCaz {
            get {
                return this.categorieCazField;
            }
            set {
                this.categorieCazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<StadiuProcesual> stadiuProcesual {
            get {
                return this.stadiuProcesualField;
            }
            set {
                this.stadiuProcesualField = value;
            }
        }
        
        public string obiect {
            get {
                return this.obiectField;
            }
            set {
                this.obiectField = value;
            }
        }
        
        public System.DateTime dataModificare {
            get {
                return this.dataModificareField;
            }
            set {
                this.dataModificareField = value;
            }
        }
        
        public string categorieCazNume {
            get {
                return this.categorieCazNumeField;
            }
            set {
                this.categorieCazNumeField = value;
            }
        }
        
        public string stadiuProcesualNume {
            get {
                return this.stadiuProcesualNumeField;
            }
            set {
                this.stadiuProcesualNumeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class DosarParte {
        
        private string numeField;
        
        private string calitateParteField;
        
        public string nume {
            get {
                return this.numeField;
            }
            set {
                this.numeField = value;
            }
        }
        
        public string calitateParte {
            get {
                return this.calitateParteField;
            }
            set {
                this.calitateParteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class SedintaDosar {
        
        private string numarField;
        
        private string numar_vechiField;
        
        private System.DateTime dataField;
        
        private string oraField;
        
        private System.Nullable<CategorieCaz> categorieCazField;
        
        private System.Nullable<StadiuProcesual> stadiuProcesualField;
        
        private string categorieCazNumeField;
        
        private string stadiuProcesualNumeField;
        
        public string numar {
            get {
                return this.numarField;
            }
            set {
                this.numarField = value;
            }
        }
        
        public string numar_vechi {
            get {
                return this.numar_vechiField;
            }
            set {
                this.numar_vechiField = value;
            }
        }
        
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string ora {
            get {
                return this.oraField;
            }
            set {
                this.oraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CategorieCaz> categorieCaz {
            get {
                return this.categorieCazField;
            }
            set {
                this.categorieCazField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<StadiuProcesual> stadiuProcesual {
            get {
                return this.stadiuProcesualField;
            }
            set {
                this.stadiuProcesualField = value;
            }
        }
        
        public string categorieCazNume {
            get {
                return this.categorieCazNumeField;
            }
            set {
                this.categorieCazNumeField = value;
            }
        }
        
        public string stadiuProcesualNume {
            get {
                return this.stadiuProcesualNumeField;
            }
            set {
                this.stadiuProcesualNumeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class Sedinta {
        
        private string departamentField;
        
        private string completField;
        
        private System.DateTime dataField;
        
        private string oraField;
        
        private SedintaDosar[] dosareField;
        
        public string departament {
            get {
                return this.departamentField;
            }
            set {
                this.departamentField = value;
            }
        }
        
        public string complet {
            get {
                return this.completField;
            }
            set {
                this.completField = value;
            }
        }
        
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string ora {
            get {
                return this.oraField;
            }
            set {
                this.oraField = value;
            }
        }
        
        public SedintaDosar[] dosare {
            get {
                return this.dosareField;
            }
            set {
                this.dosareField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class DosarCaleAtac {
        
        private System.Nullable<System.DateTime> dataDeclarareField;
        
        private string parteDeclaratoareField;

        private string tipCaleAtacField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataDeclarare {
            get {
                return this.dataDeclarareField;
            }
            set {
                this.dataDeclarareField = value;
            }
        }
        
        public string parteDeclaratoare {
            get {
                return this.parteDeclaratoareField;
            }
            set {
                this.parteDeclaratoareField = value;
            }
        }

        public string tipCaleAtac {
            get {
                return this.tipCaleAtacField;
            }
            set {
                this.tipCaleAtacField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public partial class DosarSedinta {
        
        private string completField;
        
        private System.DateTime dataField;
        
        private string oraField;
        
        private string solutieField;
        
        private string solutieSumarField;
        
        private System.Nullable<System.DateTime> dataPronuntareField;
        
        private System.Nullable<DocumentSedinta> documentSedintaField;
        
        private string numarDocumentField;
        
        private System.Nullable<System.DateTime> dataDocumentField;
        
        public string complet {
            get {
                return this.completField;
            }
            set {
                this.completField = value;
            }
        }
        
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string ora {
            get {
                return this.oraField;
            }
            set {
                this.oraField = value;
            }
        }
        
        public string solutie {
            get {
                return this.solutieField;
            }
            set {
                this.solutieField = value;
            }
        }
        
        public string solutieSumar {
            get {
                return this.solutieSumarField;
            }
            set {
                this.solutieSumarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataPronuntare {
            get {
                return this.dataPronuntareField;
            }
            set {
                this.dataPronuntareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<DocumentSedinta> documentSedinta {
            get {
                return this.documentSedintaField;
            }
            set {
                this.documentSedintaField = value;
            }
        }
        
        public string numarDocument {
            get {
                return this.numarDocumentField;
            }
            set {
                this.numarDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataDocument {
            get {
                return this.dataDocumentField;
            }
            set {
                this.dataDocumentField = value;
            }
        }
    }
}
namespace BravaZo.PortalJust {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public enum Institutie {
        
        /// <remarks/>
        CurteaMilitaradeApelBUCURESTI,
        
        /// <remarks/>
        CurteadeApelALBAIULIA,
        
        /// <remarks/>
        CurteadeApelBACAU,
        
        /// <remarks/>
        CurteadeApelBRASOV,
        
        /// <remarks/>
        CurteadeApelBUCURESTI,
        
        /// <remarks/>
        CurteadeApelCLUJ,
        
        /// <remarks/>
        CurteadeApelCONSTANTA,
        
        /// <remarks/>
        CurteadeApelCRAIOVA,
        
        /// <remarks/>
        CurteadeApelGALATI,
        
        /// <remarks/>
        CurteadeApelIASI,
        
        /// <remarks/>
        CurteadeApelORADEA,
        
        /// <remarks/>
        CurteadeApelPITESTI,
        
        /// <remarks/>
        CurteadeApelPLOIESTI,
        
        /// <remarks/>
        CurteadeApelSUCEAVA,
        
        /// <remarks/>
        CurteadeApelTARGUMURES,
        
        /// <remarks/>
        CurteadeApelTIMISOARA,
        
        /// <remarks/>
        JudecatoriaADJUD,
        
        /// <remarks/>
        JudecatoriaAGNITA,
        
        /// <remarks/>
        JudecatoriaAIUD,
        
        /// <remarks/>
        JudecatoriaALBAIULIA,
        
        /// <remarks/>
        JudecatoriaALESD,
        
        /// <remarks/>
        JudecatoriaALEXANDRIA,
        
        /// <remarks/>
        JudecatoriaARAD,
        
        /// <remarks/>
        JudecatoriaAVRIG,
        
        /// <remarks/>
        JudecatoriaBABADAG,
        
        /// <remarks/>
        JudecatoriaBACAU,
        
        /// <remarks/>
        JudecatoriaBAIADEARAMA,
        
        /// <remarks/>
        JudecatoriaBAIAMARE,
        
        /// <remarks/>
        JudecatoriaBAILESTI,
        
        /// <remarks/>
        JudecatoriaBALCESTI,
        
        /// <remarks/>
        JudecatoriaBALS,
        
        /// <remarks/>
        JudecatoriaBARLAD,
        
        /// <remarks/>
        JudecatoriaBECLEAN,
        
        /// <remarks/>
        JudecatoriaBEIUS,
        
        /// <remarks/>
        JudecatoriaBICAZ,
        
        /// <remarks/>
        JudecatoriaBISTRITA,
        
        /// <remarks/>
        JudecatoriaBLAJ,
        
        /// <remarks/>
        JudecatoriaBOLINTINVALE,
        
        /// <remarks/>
        JudecatoriaBOTOSANI,
        
        /// <remarks/>
        JudecatoriaBRAD,
        
        /// <remarks/>
        JudecatoriaBRAILA,
        
        /// <remarks/>
        JudecatoriaBRASOV,
        
        /// <remarks/>
        JudecatoriaBREZOI,
        
        /// <remarks/>
        JudecatoriaBUFTEA,
        
        /// <remarks/>
        JudecatoriaBUHUSI,
        
        /// <remarks/>
        JudecatoriaBUZAU,
        
        /// <remarks/>
        JudecatoriaCALAFAT,
        
        /// <remarks/>
        JudecatoriaCALARASI,
        
        /// <remarks/>
        JudecatoriaCAMPENI,
        
        /// <remarks/>
        JudecatoriaCAMPINA,
        
        /// <remarks/>
        JudecatoriaCAMPULUNG,
        
        /// <remarks/>
        JudecatoriaCAMPULUNGMOLDOVENESC,
        
        /// <remarks/>
        JudecatoriaCARACAL,
        
        /// <remarks/>
        JudecatoriaCARANSEBES,
        
        /// <remarks/>
        JudecatoriaCAREI,
        
        /// <remarks/>
        JudecatoriaCHISINEUCRIS,
        
        /// <remarks/>
        JudecatoriaCLUJNAPOCA,
        
        /// <remarks/>
        JudecatoriaCONSTANTA,
        
        /// <remarks/>
        JudecatoriaCORABIA,
        
        /// <remarks/>
        JudecatoriaCORNETU,
        
        /// <remarks/>
        JudecatoriaCOSTESTI,
        
        /// <remarks/>
        JudecatoriaCRAIOVA,
        
        /// <remarks/>
        JudecatoriaCURTEADEARGES,
        
        /// <remarks/>
        JudecatoriaDEJ,
        
        /// <remarks/>
        JudecatoriaDETA,
        
        /// <remarks/>
        JudecatoriaDEVA,
        
        /// <remarks/>
        JudecatoriaDOROHOI,
        
        /// <remarks/>
        JudecatoriaDRAGASANI,
        
        /// <remarks/>
        JudecatoriaDRAGOMIRESTI,
        
        /// <remarks/>
        JudecatoriaDROBETATURNUSEVERIN,
        
        /// <remarks/>
        JudecatoriaDarabani,
        
        /// <remarks/>
        JudecatoriaFAGARAS,
        
        /// <remarks/>
        JudecatoriaFAGET,
        
        /// <remarks/>
        JudecatoriaFALTICENI,
        
        /// <remarks/>
        JudecatoriaFAUREI,
        
        /// <remarks/>
        JudecatoriaFETESTI,
        
        /// <remarks/>
        JudecatoriaFILIASI,
        
        /// <remarks/>
        JudecatoriaFOCSANI,
        
        /// <remarks/>
        JudecatoriaGAESTI,
        
        /// <remarks/>
        JudecatoriaGALATI,
        
        /// <remarks/>
        JudecatoriaGHEORGHENI,
        
        /// <remarks/>
        JudecatoriaGHERLA,
        
        /// <remarks/>
        JudecatoriaGIURGIU,
        
        /// <remarks/>
        JudecatoriaGURAHONT,
        
        /// <remarks/>
        JudecatoriaGURAHUMORULUI,
        
        /// <remarks/>
        JudecatoriaHARLAU,
        
        /// <remarks/>
        JudecatoriaHARSOVA,
        
        /// <remarks/>
        JudecatoriaHATEG,
        
        /// <remarks/>
        JudecatoriaHOREZU,
        
        /// <remarks/>
        JudecatoriaHUEDIN,
        
        /// <remarks/>
        JudecatoriaHUNEDOARA,
        
        /// <remarks/>
        JudecatoriaHUSI,
        
        /// <remarks/>
        JudecatoriaIASI,
        
        /// <remarks/>
        JudecatoriaINEU,
        
        /// <remarks/>
        JudecatoriaINSURATEI,
        
        /// <remarks/>
        JudecatoriaINTORSURABUZAULUI,
        
        /// <remarks/>
        JudecatoriaJIBOU,
        
        /// <remarks/>
        JudecatoriaLEHLIUGARA,
        
        /// <remarks/>
        JudecatoriaLIESTI,
        
        /// <remarks/>
        JudecatoriaLIPOVA,
        
        /// <remarks/>
        JudecatoriaLUDUS,
        
        /// <remarks/>
        JudecatoriaLUGOJ,
        
        /// <remarks/>
        JudecatoriaMACIN,
        
        /// <remarks/>
        JudecatoriaMANGALIA,
        
        /// <remarks/>
        JudecatoriaMARGHITA,
        
        /// <remarks/>
        JudecatoriaMEDGIDIA,
        
        /// <remarks/>
        JudecatoriaMEDIAS,
        
        /// <remarks/>
        JudecatoriaMIERCUREACIUC,
        
        /// <remarks/>
        JudecatoriaMIZIL,
        
        /// <remarks/>
        JudecatoriaMOINESTI,
        
        /// <remarks/>
        JudecatoriaMOLDOVANOUA,
        
        /// <remarks/>
        JudecatoriaMORENI,
        
        /// <remarks/>
        JudecatoriaMOTRU,
        
        /// <remarks/>
        JudecatoriaNASAUD,
        
        /// <remarks/>
        JudecatoriaNEGRESTIOAS,
        
        /// <remarks/>
        JudecatoriaNOVACI,
        
        /// <remarks/>
        JudecatoriaODORHEIULSECUIESC,
        
        /// <remarks/>
        JudecatoriaOLTENITA,
        
        /// <remarks/>
        JudecatoriaONESTI,
        
        /// <remarks/>
        JudecatoriaORADEA,
        
        /// <remarks/>
        JudecatoriaORASTIE,
        
        /// <remarks/>
        JudecatoriaORAVITA,
        
        /// <remarks/>
        JudecatoriaORSOVA,
        
        /// <remarks/>
        JudecatoriaPANCIU,
        
        /// <remarks/>
        JudecatoriaPASCANI,
        
        /// <remarks/>
        JudecatoriaPATARLAGELE,
        
        /// <remarks/>
        JudecatoriaPETROSANI,
        
        /// <remarks/>
        JudecatoriaPIATRANEAMT,
        
        /// <remarks/>
        JudecatoriaPITESTI,
        
        /// <remarks/>
        JudecatoriaPLOIESTI,
        
        /// <remarks/>
        JudecatoriaPODUTURCULUI,
        
        /// <remarks/>
        JudecatoriaPOGOANELE,
        
        /// <remarks/>
        JudecatoriaPUCIOASA,
        
        /// <remarks/>
        JudecatoriaRACARI,
        
        /// <remarks/>
        JudecatoriaRADAUTI,
        
        /// <remarks/>
        JudecatoriaRADUCANENI,
        
        /// <remarks/>
        JudecatoriaRAMNICUSARAT,
        
        /// <remarks/>
        JudecatoriaRAMNICUVALCEA,
        
        /// <remarks/>
        JudecatoriaREGHIN,
        
        /// <remarks/>
        JudecatoriaRESITA,
        
        /// <remarks/>
        JudecatoriaROMAN,
        
        /// <remarks/>
        JudecatoriaROSIORIDEVEDE,
        
        /// <remarks/>
        JudecatoriaRUPEA,
        
        /// <remarks/>
        JudecatoriaSALISTE,
        
        /// <remarks/>
        JudecatoriaSALONTA,
        
        /// <remarks/>
        JudecatoriaSANNICOLAULMARE,
        
        /// <remarks/>
        JudecatoriaSATUMARE,
        
        /// <remarks/>
        JudecatoriaSAVENI,
        
        /// <remarks/>
        JudecatoriaSEBES,
        
        /// <remarks/>
        JudecatoriaSECTORUL1BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSECTORUL2BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSECTORUL3BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSECTORUL4BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSECTORUL5BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSECTORUL6BUCURESTI,
        
        /// <remarks/>
        JudecatoriaSEGARCEA,
        
        /// <remarks/>
        JudecatoriaSFANTUGHEORGHE,
        
        /// <remarks/>
        JudecatoriaSIBIU,
        
        /// <remarks/>
        JudecatoriaSIGHETUMARMATIEI,
        
        /// <remarks/>
        JudecatoriaSIGHISOARA,
        
        /// <remarks/>
        JudecatoriaSIMLEULSILVANIEI,
        
        /// <remarks/>
        JudecatoriaSINAIA,
        
        /// <remarks/>
        JudecatoriaSLATINA,
        
        /// <remarks/>
        JudecatoriaSLOBOZIA,
        
        /// <remarks/>
        JudecatoriaSTREHAIA,
        
        /// <remarks/>
        JudecatoriaSUCEAVA,
        
        /// <remarks/>
        JudecatoriaTARGOVISTE,
        
        /// <remarks/>
        JudecatoriaTARGUBUJOR,
        
        /// <remarks/>
        JudecatoriaTARGUCARBUNESTI,
        
        /// <remarks/>
        JudecatoriaTARGUJIU,
        
        /// <remarks/>
        JudecatoriaTARGULAPUS,
        
        /// <remarks/>
        JudecatoriaTARGUMURES,
        
        /// <remarks/>
        JudecatoriaTARGUNEAMT,
        
        /// <remarks/>
        JudecatoriaTARGUSECUIESC,
        
        /// <remarks/>
        JudecatoriaTARNAVENI,
        
        /// <remarks/>
        JudecatoriaTECUCI,
        
        /// <remarks/>
        JudecatoriaTIMISOARA,
        
        /// <remarks/>
        JudecatoriaTOPLITA,
        
        /// <remarks/>
        JudecatoriaTOPOLOVENI,
        
        /// <remarks/>
        JudecatoriaTULCEA,
        
        /// <remarks/>
        JudecatoriaTURDA,
        
        /// <remarks/>
        JudecatoriaTURNUMAGURELE,
        
        /// <remarks/>
        JudecatoriaURZICENI,
        
        /// <remarks/>
        JudecatoriaVALENIIDEMUNTE,
        
        /// <remarks/>
        JudecatoriaVANJUMARE,
        
        /// <remarks/>
        JudecatoriaVASLUI,
        
        /// <remarks/>
        JudecatoriaVATRADORNEI,
        
        /// <remarks/>
        JudecatoriaVIDELE,
        
        /// <remarks/>
        JudecatoriaVISEUDESUS,
        
        /// <remarks/>
        JudecatoriaZALAU,
        
        /// <remarks/>
        JudecatoriaZARNESTI,
        
        /// <remarks/>
        JudecatoriaZIMNICEA,
        
        /// <remarks/>
        TribunalulALBA,
        
        /// <remarks/>
        TribunalulARAD,
        
        /// <remarks/>
        TribunalulARGES,
        
        /// <remarks/>
        TribunalulBACAU,
        
        /// <remarks/>
        TribunalulBIHOR,
        
        /// <remarks/>
        TribunalulBISTRITANASAUD,
        
        /// <remarks/>
        TribunalulBOTOSANI,
        
        /// <remarks/>
        TribunalulBRAILA,
        
        /// <remarks/>
        TribunalulBRASOV,
        
        /// <remarks/>
        TribunalulBUCURESTI,
        
        /// <remarks/>
        TribunalulBUZAU,
        
        /// <remarks/>
        TribunalulCALARASI,
        
        /// <remarks/>
        TribunalulCARASSEVERIN,
        
        /// <remarks/>
        TribunalulCLUJ,
        
        /// <remarks/>
        TribunalulCONSTANTA,
        
        /// <remarks/>
        TribunalulCOVASNA,
        
        /// <remarks/>
        TribunalulComercialARGES,
        
        /// <remarks/>
        TribunalulComercialCLUJ,
        
        /// <remarks/>
        TribunalulComercialMURES,
        
        /// <remarks/>
        TribunalulDAMBOVITA,
        
        /// <remarks/>
        TribunalulDOLJ,
        
        /// <remarks/>
        TribunalulGALATI,
        
        /// <remarks/>
        TribunalulGIURGIU,
        
        /// <remarks/>
        TribunalulGORJ,
        
        /// <remarks/>
        TribunalulHARGHITA,
        
        /// <remarks/>
        TribunalulHUNEDOARA,
        
        /// <remarks/>
        TribunalulIALOMITA,
        
        /// <remarks/>
        TribunalulIASI,
        
        /// <remarks/>
        TribunalulILFOV,
        
        /// <remarks/>
        TribunalulMARAMURES,
        
        /// <remarks/>
        TribunalulMEHEDINTI,
        
        /// <remarks/>
        TribunalulMURES,
        
        /// <remarks/>
        TribunalulMilitarBUCURESTI,
        
        /// <remarks/>
        TribunalulMilitarCLUJNAPOCA,
        
        /// <remarks/>
        TribunalulMilitarIASI,
        
        /// <remarks/>
        TribunalulMilitarTIMISOARA,
        
        /// <remarks/>
        TribunalulMilitarTeritorialBUCURESTI,
        
        /// <remarks/>
        TribunalulNEAMT,
        
        /// <remarks/>
        TribunalulOLT,
        
        /// <remarks/>
        TribunalulPRAHOVA,
        
        /// <remarks/>
        TribunalulSALAJ,
        
        /// <remarks/>
        TribunalulSATUMARE,
        
        /// <remarks/>
        TribunalulSIBIU,
        
        /// <remarks/>
        TribunalulSUCEAVA,
        
        /// <remarks/>
        TribunalulTELEORMAN,
        
        /// <remarks/>
        TribunalulTIMIS,
        
        /// <remarks/>
        TribunalulTULCEA,
        
        /// <remarks/>
        TribunalulVALCEA,
        
        /// <remarks/>
        TribunalulVASLUI,
        
        /// <remarks/>
        TribunalulVRANCEA,
        
        /// <remarks/>
        TribunalulpentruminoriSifamilieBRASOV,
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public enum CategorieCaz {
        
        /// <remarks/>
        Civil,
        
        /// <remarks/>
        Penal,
        
        /// <remarks/>
        Contencios_administrativ_si_fiscal,
        
        /// <remarks/>
        Faliment,
        
        /// <remarks/>
        Litigii_cu_profesionistii,
        
        /// <remarks/>
        Litigii_de_munca,
        
        /// <remarks/>
        Minori_si_familie,
        
        /// <remarks/>
        Asigurari_sociale,
        
        /// <remarks/>
        Comercial,
        
        /// <remarks/>
        Necunoscuta,
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public enum StadiuProcesual {
        
        /// <remarks/>
        Fond,
        
        /// <remarks/>
        Apel,
        
        /// <remarks/>
        Recurs,
        
        /// <remarks/>
        Revizuire,
        
        /// <remarks/>
        Contestatie_in_anulare,
        
        /// <remarks/>
        Necunoscut,
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="portalquery.just.ro")]
    public enum DocumentSedinta {
        
        /// <remarks/>
        Hotarare,
        
        /// <remarks/>
        Incheiere,
        
        /// <remarks/>
        Sentinta,
        
        /// <remarks/>
        Decizie,
        
        /// <remarks/>
        Incheiere_finala,
        
        /// <remarks/>
        Necunoscut,
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CautareDosareCompletedEventHandler(object sender, CautareDosareCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CautareDosareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CautareDosareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Dosar[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Dosar[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CautareDosare2CompletedEventHandler(object sender, CautareDosare2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CautareDosare2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CautareDosare2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Dosar[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Dosar[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    public delegate void CautareSedinteCompletedEventHandler(object sender, CautareSedinteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2053.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CautareSedinteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CautareSedinteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Sedinta[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Sedinta[])(this.results[0]));
            }
        }
    }
}
