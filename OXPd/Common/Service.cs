using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;


namespace OXPd.Common {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public enum Binding {
        
        Plain,
        
        Soap12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public enum ThreeStateBoolean {
        
        True,
        
        False,
        
        Unknown,
    }
}
