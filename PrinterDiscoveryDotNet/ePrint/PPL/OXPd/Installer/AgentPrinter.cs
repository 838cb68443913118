namespace ePrint.PPL.OXPd.Installer {
    /// <summary>
    /// A printer found on the network.
    /// </summary>
    public class AgentPrinter {
        public string Model { get; set; }

        /// <summary>
        /// Views compare this text with Parameters.PrinterAddress to find the printer again.
        /// </summary>
        public string IPAddress { get; set; }

        public string Hostname { get; set; }

        /// <summary>
        /// Whether the printer prints PDF directly.
        /// </summary>
        public bool DirectPrint { get; set; }
    }
}
