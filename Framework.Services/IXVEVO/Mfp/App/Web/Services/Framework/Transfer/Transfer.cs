namespace IXVEVO.Mfp.App.Web.Services.Framework.Transfer
{
    using System.Xml.Serialization;
    using IXVEVO.Mfp.App.Web.Services.Framework.Management;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.xmlsoap.org/ws/2004/09/transfer", ConfigurationName="IXVEVO.Mfp.App.Web.Services.Framework.Transfer.Resource")]
    public interface Resource
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.xmlsoap.org/ws/2004/09/transfer/Get", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/transfer/GetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResponse Get(GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.xmlsoap.org/ws/2004/09/transfer/Put", ReplyAction="http://schemas.xmlsoap.org/ws/2004/09/transfer/PutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void Put(PutRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public ResourceURI ResourceURI;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public Locale Locale;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public SelectorSet SelectorSet;
        
        public GetRequest()
        {
        }
        
        public GetRequest(ResourceURI ResourceURI, Locale Locale, SelectorSet SelectorSet)
        {
            this.ResourceURI = ResourceURI;
            this.Locale = Locale;
            this.SelectorSet = SelectorSet;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Body;
        
        public GetResponse()
        {
        }
        
        public GetResponse(System.Xml.XmlElement Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PutRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public ResourceURI ResourceURI;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public Locale Locale;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd")]
        public SelectorSet SelectorSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Body;
        
        public PutRequest()
        {
        }
        
        public PutRequest(ResourceURI ResourceURI, Locale Locale, SelectorSet SelectorSet, System.Xml.XmlElement Body)
        {
            this.ResourceURI = ResourceURI;
            this.Locale = Locale;
            this.SelectorSet = SelectorSet;
            this.Body = Body;
        }
    }
}
