namespace OXPd.Common {
    internal class NamespaceDoc {
        public NamespaceDoc() {
        }
    }

    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeoutAndRetry))]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeout))]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResource {

        private string uriField;

        private Binding bindingField;

        private NetworkCredentials networkCredentialsField;

        [System.Xml.Serialization.XmlElement(DataType = "anyURI", Order = 0)]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public Binding binding {
            get {
                return this.bindingField;
            }
            set {
                this.bindingField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public NetworkCredentials networkCredentials {
            get {
                return this.networkCredentialsField;
            }
            set {
                this.networkCredentialsField = value;
            }
        }

        public override string ToString() {
            OXPdStringBuilder builder = new OXPdStringBuilder(this.binding, "binding");
            builder.Add(this.networkCredentials, "networkCreditials");
            builder.Add(this.uri, "uri");
            return builder.ToString();
        }
        public WebResource() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(WebResourceWithTimeoutAndRetry))]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResourceWithTimeout : WebResource {

        private ushort connectionTimeoutField;

        private ushort responseTimeoutField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort connectionTimeout {
            get {
                return this.connectionTimeoutField;
            }
            set {
                this.connectionTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort responseTimeout {
            get {
                return this.responseTimeoutField;
            }
            set {
                this.responseTimeoutField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + this.binding.ToString());
            builder.Append(",connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(",networkCreditials=");
            builder.Append(this.networkCredentials == null ? "null" : this.networkCredentials.ToString());
            builder.Append(",responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(",uri=");
            builder.Append(this.uri == null ? "null" : this.uri.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public WebResourceWithTimeout() {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class NetworkCredentials {

        private string userNameField;

        private string passwordField;

        private string domainField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("domain=");
            builder.Append(this.domain == null ? "null" : this.domain.ToString());
            builder.Append(",password=" + (string.IsNullOrEmpty(this.passwordField) ? "null" : "********"));
            builder.Append(",userName=");
            builder.Append(this.userName == null ? "null" : this.userName.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public NetworkCredentials() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    public class WebResourceWithTimeoutAndRetry : WebResourceWithTimeout {

        private ushort maxConsecutiveRetriesField;

        private ushort retryIntervalField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public ushort maxConsecutiveRetries {
            get {
                return this.maxConsecutiveRetriesField;
            }
            set {
                this.maxConsecutiveRetriesField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public ushort retryInterval {
            get {
                return this.retryIntervalField;
            }
            set {
                this.retryIntervalField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("binding=" + this.binding.ToString());
            builder.Append(",connectionTimeout=" + this.connectionTimeout.ToString());
            builder.Append(",maxConsecutiveRetries=" + this.maxConsecutiveRetries.ToString());
            builder.Append(",networkCreditials=");
            builder.Append(this.networkCredentials == null ? "null" : this.networkCredentials.ToString());
            builder.Append(",responseTimeout=" + this.responseTimeout.ToString());
            builder.Append(",retryInterval=" + this.retryInterval.ToString());
            builder.Append(",uri=");
            builder.Append(this.uri == null ? "null" : this.uri.ToString());
            builder.Append("]");
            return builder.ToString();
        }
        public WebResourceWithTimeoutAndRetry() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Serializable]
    public class LocalizedString {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder("[");
            builder.Append("code=" + this.code);
            builder.Append(",value=" + this.value);
            builder.Append("]");
            return builder.ToString();
        }
        public LocalizedString() {
        }
    }
}
