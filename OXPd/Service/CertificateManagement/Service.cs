using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.CertificateManagement {
    #region Service Contract Interfaces

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/04/14", ConfigurationName="OXPd.Service.CertificateManagement.ICertificateManagementService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ICertificateManagementService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/ExportCertificates", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/ExportCertificates")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.ExportCertificatesResponse ExportCertificates(OXPd.Service.CertificateManagement.ExportCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/ImportCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/ImportCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.ImportCertificateResponse ImportCertificate(OXPd.Service.CertificateManagement.ImportCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/RemoveCertificate", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/certificatemanagement/2010/" +
            "04/14/ICertificateManagementService/RemoveCertificate")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.CertificateManagement.RemoveCertificateResponse RemoveCertificate(OXPd.Service.CertificateManagement.RemoveCertificateRequest request);
    }
    #endregion
}
