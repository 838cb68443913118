namespace com.hp.mobileprint.discoveryservice {
    using ePrint.PPL.OXPd.Installer;
    using PrinterDiscoveryDotNet;

    /**
    * A discovery protocol: the query packets it sends, the port its answers come from and how it reads them.
    */
    public interface IDiscovery {
        DatagramPacket[] createQueryPackets();

        /// <summary>
        /// The source port of answers this protocol can parse.
        /// </summary>
        int Port { get; }

        AgentPrinter[] parseResponse(DatagramPacket packet);
    }
}
