namespace OXPd.Common {
    /// <summary>
    /// Builds the "[name=value,...]" form that the ToString methods of the OXPd types give.
    /// </summary>
    public class OXPdStringBuilder {

        private readonly System.Text.StringBuilder builder = new System.Text.StringBuilder("[");

        /// <summary>
        /// The first pair gets no comma, and Add prefixes one. For example, (5,"a") followed by
        /// Add(null,"b") gives "[a=5,b=null]".
        /// </summary>
        public OXPdStringBuilder(object value, string name) {
            this.Append(value, name);
        }

        public void Add(object value, string name) {
            this.builder.Append(",");
            this.Append(value, name);
        }

        private void Append(object value, string name) {
            this.builder.Append(name + "=");
            this.builder.Append(value == null ? "null" : value.ToString());
        }

        /// <summary>
        /// The "]" is not stored, so repeated calls return the same text.
        /// </summary>
        public override string ToString() {
            return this.builder.ToString() + "]";
        }
    }

    public static class ByteArrayHelpers {

        /// <summary>
        /// The size of a byte array for a ToString method: its length, or "null".
        /// </summary>
        public static string ByteArraySize(byte[] bytes) {
            // An empty array gives "0".
            return bytes == null ? "null" : bytes.Length.ToString();
        }
    }
}
