/*
 * Reads an SNMP get-response sequentially from a packet's bytes in ASN.1 BER tag-length-value
 * form. The constructor consumes the message and PDU headers and stops at the first variable
 * binding. Callers then pair getOID with a value getter for each binding and call finish to
 * require that the whole buffer was consumed. mBufOfs is the one cursor every method advances, and
 * any tag mismatch or short data throws ProtocolViolationException.
 */
namespace com.hp.mobileprint.discoveryservice {
    using System;
    using System.Net;
    using WPF_installer.discovery;
    using PrinterDiscoveryDotNet;

    internal class SnmpParser {
        internal const int ERR_NO_SUCH_NAME = 2;
        internal const int SNMP_PORT = 161;

        internal SnmpTag SEQUENCE = new SnmpTag(48, "SEQUENCE");
        internal SnmpTag INTEGER = new SnmpTag(2, "INTEGER");
        internal SnmpTag OCTET_STRING = new SnmpTag(4, "OCTET_STRING");
        internal SnmpTag OBJECT = new SnmpTag(6, "OBJECT");
        internal SnmpTag GET_RESPONSE = new SnmpTag(162, "GET_RESPONSE");

        int mVersion;
        string mCommunity;
        int mRequestId;
        int mErrorStatus;
        int mErrorIndex;
        byte[] mBuffer;
        /// <summary>
        /// Length of the whole Data array, the end that every bounds check and finish compare
        /// against.
        /// </summary>
        int mBufLen;
        int mBufOfs;

        public SnmpParser(DatagramPacket packet) {
            mBuffer = packet.Data;
            mBufLen = packet.Data.Length;
            mBufOfs = 0;
            // Enclosing lengths are read for their bounds checks only; later reads are not limited
            // to them.
            SnmpTag tag = nextTag(this.SEQUENCE);
            nextLength(tag);
            mVersion = Version = getInt();
            mCommunity = Community = getString();
            // Parse a get-response PDU header from the ASN.1 stream.
            tag = nextTag(this.GET_RESPONSE);
            nextLength(tag);
            mRequestId = RequestId = getInt();
            mErrorStatus = ErrorStatus = getInt();
            mErrorIndex = ErrorIndex = getInt();
            // Leaves the cursor at the first variable binding.
            tag = nextTag(this.SEQUENCE);
            nextLength(tag);
        }

        public int Version {
            get;
            private set;
        }

        public string Community {
            get;
            private set;
        }

        public int RequestId {
            get;
            private set;
        }

        public int ErrorStatus {
            get;
            private set;
        }

        public int ErrorIndex {
            get;
            private set;
        }

        // Parse an octet string from the ASN.1 stream.
        public byte[] getOctetString() {
            SnmpTag tag = nextTag(OCTET_STRING);
            int vbLen = nextLength(tag);
            byte[] str = new byte[vbLen];
            // A zero length is allowed and returns an empty array; DeviceStatus rejects that case
            // itself.
            System.Array.Copy(mBuffer, mBufOfs, str, 0, vbLen);
            mBufOfs += vbLen;
            return str;
        }

        // Parse an string from the ASN.1 stream.
        public string getString() {
            SnmpTag tag = nextTag(OCTET_STRING);
            int vbLen = nextLength(tag);
            try {
                // Decoded as UTF-8; a decoding failure surfaces as ProtocolViolationException.
                string str = StringHelper.NewString(mBuffer, mBufOfs, vbLen, "UTF-8");
                mBufOfs += vbLen;
                return str;
            }
            catch (Exception e) {
                throw new ProtocolViolationException(e.Message);
            }
        }

        // Parse an object ID from the ASN.1 stream.
        public OID getOID() {
            SnmpTag tag = nextTag(SEQUENCE);
            // The binding's own SEQUENCE length is discarded; the OID and the value that follows
            // are read straight on.
            int oidLen = nextLength(tag);
            // Should skip a sequence but just for sequential existence
            tag = nextTag(OBJECT);
            oidLen = nextLength(tag);
            OID oid = new OID(mBuffer, mBufOfs, oidLen);
            mBufOfs += oidLen;
            return oid;
        }

        // Parse an integer from the ASN.1 stream.
        public int getInt() {
            SnmpTag tag = nextTag(INTEGER);
            int vbLen = nextLength(tag);
            int val = 0;
            while (vbLen-- > 0) {
                // Big-endian with no sign extension: bytes 01 00 give 256, and a single FF gives
                // 255 rather than -1.
                val = val << 8 | (mBuffer[mBufOfs++] & 0xFF);
            }
            return val;
        }

        public void finish() {
            // Any unread byte after the last value counts as an error.
            if (mBufOfs != mBufLen) {
                throw new ProtocolViolationException("Parsing error: mBufLen=" + mBufLen + " ofs=" + mBufOfs);
            }
        }

        private SnmpTag nextTag(SnmpTag expected) {
            if (mBufOfs >= mBufLen) {
                throw new ProtocolViolationException("Insufficient data for SnmpTag");
            }
            // Tags are one byte, read as 0 to 255, so 162 compares correctly.
            int id = mBuffer[mBufOfs++];
            if (id != expected.mId) {
                throw new ProtocolViolationException("Expected tag " + expected.mName);
            }
            return expected;
        }

        private int nextLength(SnmpTag tag) {
            if (mBufOfs >= mBufLen) {
                throw new ProtocolViolationException("Insufficient data for length");
            }
            int length;
            // Short form: a first byte below 0x80 is the length itself. Long form: its low 7 bits
            // count the length bytes that follow, so 81 C8 gives 200 and 82 01 00 gives 256.
            int lenlen = mBuffer[mBufOfs++] & 0xFF;
            if ((lenlen & 0x80) == 0) {
                length = lenlen;
            }
            else {
                lenlen &= 0x7F;
                // Requires the length bytes plus at least one more byte to be present.
                if (mBufOfs + lenlen >= mBufLen) {
                    throw new ProtocolViolationException("Insufficient data for length lenlen=" + lenlen);
                }
                length = 0;
                while (lenlen-- > 0) {
                    length = length << 8 | (mBuffer[mBufOfs++] & 0xFF);
                }
            }
            // Checks that the content fits in the buffer before any caller copies or decodes it.
            if (mBufOfs + length > mBufLen) {
                throw new ProtocolViolationException("Insufficient data for " + tag.mName + " len=" + length);
            }
            return length;
        }
    }
}
