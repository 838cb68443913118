/*
 * Asks the printer for its top-level button records and sets IsAppInstalled when one carries
 * Install.ButtonId. Errors from the call are rethrown as OXPException subtypes.
 */
using System;
using ePrint.PPL.OXPd.Installer.OXPActions.exceptions;
using OXPd.Helpers;
using OXPd.Service.UIConfiguration;

namespace ePrint.PPL.OXPd.Installer.OXPActions {
    /// <summary>
    /// Reads the printer's top-level buttons and tells whether the app's button is among them.
    /// </summary>
    public class ListButtons {
        private readonly UIConfigurationMessenger messenger;

        public ListButtons(Parameters parameters) {
            messenger = new UIConfigurationMessenger(parameters.PrinterAddress, parameters.PrinterPassword);
        }

        /// <summary>
        /// Stays false until Execute succeeds.
        /// </summary>
        public bool IsAppInstalled { get; private set; }

        public void Execute() {
            TopLevelButtonRecord[] buttons;
            try {
                buttons = messenger.GetTopLevelButtonRecords();
            }
            catch (Exception e) {
                throw OXPException.FromCallFailure(e);
            }
            // A null array counts as not installed; ids are compared exactly, case included.
            IsAppInstalled = buttons != null && Array.Exists(buttons, b => b.buttonId == ePrint.PPL.OXPd.Install.ButtonId);
        }
    }
}
