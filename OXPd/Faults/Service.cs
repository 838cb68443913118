using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace OXPd.Faults {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14")]
    public enum FaultSubCode {
        
        InternalError,
        
        IllegalOperation,
        
        Concurrency,
        
        RequiredElementMissing,
        
        InvalidParameter,
        
        InvalidUIContextId,
    }

    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }
}
