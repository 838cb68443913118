/*
 * Declares a WCF service contract in the WS-Management namespace with a single one-way Ack
 * operation whose message uses XmlSerializer, so callers send it without awaiting a reply.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Management
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;


    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.dmtf.org/wbem/wsman/1/wsman.xsd", ConfigurationName="IXVEVO.Mfp.App.Web.Services.Framework.Management.IWSManagement")]
    public interface IWSManagement
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.dmtf.org/wbem/wsman/1/wsman/Ack", IsOneWay=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void Ack(IXVEVO.Mfp.App.Web.Services.Framework.Management.Ack request);
    }
}
