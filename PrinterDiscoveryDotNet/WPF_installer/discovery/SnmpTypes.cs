namespace WPF_installer.discovery {
    /// <summary>
    /// An ASN.1 tag that the SNMP parser expects.
    /// </summary>
    internal class SnmpTag {
        internal readonly int mId;
        internal readonly string mName;

        public SnmpTag(int id, string name) {
            mId = id;
            mName = name;
        }
    }

    /// <summary>
    /// An SNMP object identifier, as encoded in the packet.
    /// </summary>
    internal class OID {
        private readonly byte[] mEncoded;

        /// <summary>
        /// Copies the bytes, so later reuse of the receive buffer does not change the OID.
        /// </summary>
        public OID(byte[] buffer, int offset, int length) {
            mEncoded = new byte[length];
            System.Array.Copy(buffer, offset, mEncoded, 0, length);
        }
    }

    internal static class StringHelper {
        /// <summary>
        /// encoding is a name passed to Encoding.GetEncoding, which throws for a name it does not
        /// know.
        /// </summary>
        public static string NewString(byte[] bytes, int offset, int length, string encoding) {
            return System.Text.Encoding.GetEncoding(encoding).GetString(bytes, offset, length);
        }
    }

    /// <summary>
    /// Reads an IEEE 1284 device id, such as "MFG:HP;MDL:HP LaserJet M607;CMD:PCL,PDF;".
    /// </summary>
    internal class DeviceIdParser {
        /// <returns>The model (MDL or MODEL), or null when the device id names none.</returns>
        public string parseModel(string deviceId) {
            // Keys are compared ignoring case, and the first MDL or MODEL with a non-empty value
            // wins. For example, "MFG:A;mdl: B ;" gives "B". A null deviceId throws.
            foreach (string field in deviceId.Split(';')) {
                int colon = field.IndexOf(':');
                if (colon > 0) {
                    string key = field.Substring(0, colon).Trim().ToUpperInvariant();
                    string value = field.Substring(colon + 1).Trim();
                    if ((key == "MDL" || key == "MODEL") && value.Length > 0) {
                        return value;
                    }
                }
            }
            return null;
        }
    }
}
