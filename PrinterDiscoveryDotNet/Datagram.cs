using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PrinterDiscoveryDotNet {
    /// <summary>
    /// Datagram Packet.
    /// </summary>
    public class DatagramPacket {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="package"></param>
        /// <param name="packageLength"></param>
        public DatagramPacket(byte[] package, int packageLength) {
            // Offset, Address and Port keep their defaults here, so set Address before calling
            // GetEndPoint, since IPEndPoint rejects a null address.
            Data = package;
            Length = packageLength;
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="package"></param>
        /// <param name="packageLength"></param>
        /// <param name="addr"></param>
        /// <param name="port"></param>
        public DatagramPacket(byte[] package, int packageLength, IPAddress addr, int port) {
            Data = package;
            Length = packageLength;
            // Offset is only stored. send transmits all of Data regardless of Length or Offset,
            // and receive ignores both.
            Offset = 0;
            Address = addr;
            Port = port;
        }


        /// <summary>
        /// Gets or sets the Data.
        /// </summary>
        public byte[] Data { get; set; }


        /// <summary>
        /// Gets or sets the Length.
        /// </summary>
        public int Length { get; set; }


        /// <summary>
        /// Gets or sets the Offset.
        /// </summary>
        public int Offset { get; set; }


        /// <summary>
        /// Gets or sets the Address.
        /// </summary>
        public IPAddress Address { get; set; }


        /// <summary>
        /// Gets or sets the Port.
        /// </summary>
        public int Port { get; set; }


        /// <summary>
        /// Gets end point.
        /// </summary>
        /// <returns>Returns the end point.</returns>
        public IPEndPoint GetEndPoint() {
            return new IPEndPoint(Address, Port);
        }
    }


    /// <summary>
    /// Datagram Socket.
    /// </summary>
    public class DatagramSocket {
        /// <summary>
        /// Shared by send and receive: send stores the destination here, and the next receive
        /// overwrites it with the sender's end point.
        /// </summary>
        private UdpClient udpClient;
        private IPEndPoint endPoint;


        /// <summary>
        /// Constructor.
        /// </summary>
        public DatagramSocket() {
            udpClient = new UdpClient();
        }


        /// <summary>
        /// Gets or sets broadcast.
        /// </summary>
        public bool Broadcast {
            // Must be true before sending to a broadcast address, or Send fails with a
            // SocketException.
            get { return udpClient.EnableBroadcast; }
            set { udpClient.EnableBroadcast = value; }
        }


        /// <summary>
        /// Gets or sets the SO Timeout.
        /// </summary>
        public int SoTimeout {
            // In milliseconds. 0 or -1 waits forever; when the timeout expires, receive throws a
            // SocketException.
            get { return udpClient.Client.ReceiveTimeout; }
            set { udpClient.Client.ReceiveTimeout = value; }
        }


        /// <summary>
        /// Gets or sets the time to live.
        /// </summary>
        public short TimeToLive {
            get { return udpClient.Ttl; }
            set { udpClient.Ttl = value; }
        }


        /// <summary>
        /// Closes the socket.
        /// </summary>
        public void close() {
            udpClient.Close();
        }


        /// <summary>
        /// Receives package.
        /// </summary>
        /// <param name="packet">packet to be received</param>
        public void receive(DatagramPacket packet) {
            // Blocks until a datagram arrives. Data is replaced by a new array sized to the
            // datagram, so any buffer the caller supplied is not filled.
            packet.Data = udpClient.Receive(ref endPoint);
            packet.Length = packet.Data.Length;
            packet.Port = endPoint.Port;
            packet.Address = endPoint.Address;
        }


        /// <summary>
        /// Sends package.
        /// </summary>
        /// <param name="packet">packet to be sent</param>
        public void send(DatagramPacket packet) {
            endPoint = packet.GetEndPoint();
            udpClient.Send(packet.Data, packet.Data.Length, endPoint);
        }
    }
}
