using System.Collections.Generic;
using System.Windows.Controls;

namespace ePrint.PPL.OXPd.Installer {
    /// <summary>
    /// What the views of the installer share: the printer chosen, its credentials, the messages to show
    /// and the view to go back to.
    /// </summary>
    public class Parameters {
        public Parameters() {
            Printers = new List<AgentPrinter>();
            WarningMsgs = new List<WarnMessage>();
        }

        public string PrinterAddress { get; set; }

        public string PrinterUsername { get; set; }

        public string PrinterPassword { get; set; }

        public List<AgentPrinter> Printers { get; set; }

        public List<WarnMessage> WarningMsgs { get; set; }

        public ContentControl PreviousView { get; set; }

        public bool IsAppInstalled { get; set; }
    }

    public class WarnMessage {
        public WarnMessage(string title, string text) {
            Title = title;
            Text = text;
        }

        public string Title { get; private set; }

        public string Text { get; private set; }
    }
}
