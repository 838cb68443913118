namespace OXPd.Service.Accessories {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName = "GetSharedAccessoryRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", IsWrapped = true)]
    public class GetSharedAccessoryRecordsRequest {

        public GetSharedAccessoryRecordsRequest() {
        }
    }
}
