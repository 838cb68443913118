/*
 * Installs the app on the printer through a UIConfigurationMessenger built from the printer
 * address and password. checkPrinterRequirements reads the browser configuration and returns
 * warnings. Execute registers a top-level button made from the three constants. Any failure of
 * either call is rethrown as the matching OXPException subtype.
 */
using System;
using System.Collections.Generic;
using ePrint.PPL.OXPd.Installer;
using ePrint.PPL.OXPd.Installer.OXPActions.exceptions;
using OXPd.Common;
using OXPd.Helpers;
using OXPd.Service.UIConfiguration;

namespace ePrint.PPL.OXPd {
    /// <summary>
    /// Installs the ePrint PPL app on the printer at Parameters.PrinterAddress: registers its top-level
    /// button through OXPd, with Parameters.PrinterPassword as the admin password.
    /// </summary>
    public class Install {
        /// <summary>
        /// ListButtons looks for this exact id to decide whether the app is installed.
        /// </summary>
        public const string ButtonId = "hp-eprint-ppl";
        public const string ButtonText = "HP ePrint PPL";
        public const string ButtonUri = "https://www.hpeprint.com/ppl";

        private readonly UIConfigurationMessenger messenger;

        public Install(Parameters parameters) {
            // Built once from the values present now; later edits to Parameters do not reach it,
            // and the user name is not passed.
            messenger = new UIConfigurationMessenger(parameters.PrinterAddress, parameters.PrinterPassword);
        }

        /// <returns>A warning when the printer's browser, which the app's button opens, is not enabled.</returns>
        public List<WarnMessage> checkPrinterRequirements() {
            List<WarnMessage> warnings = new List<WarnMessage>();
            BrowserConfiguration browserConfiguration;
            try {
                browserConfiguration = messenger.GetBrowserConfiguration();
            }
            catch (Exception e) {
                // Maps the failure to host not found, timeout, invalid credentials or a generic
                // OXPException for the caller to show.
                throw OXPException.FromCallFailure(e);
            }
            // A missing configuration, or a browserEnabled of anything other than True, gives the
            // one warning; otherwise the list is empty.
            if (browserConfiguration == null || browserConfiguration.browserEnabled != ThreeStateBoolean.True) {
                warnings.Add(new WarnMessage("Printer Browser Disabled", "The printer's web browser is not enabled: enable it so that the " + ButtonText + " button can open the app."));
            }
            return warnings;
        }

        public void Execute() {
            TopLevelButtonRecord button = new TopLevelButtonRecord();
            button.buttonId = ButtonId;
            button.displayText = ButtonText;
            button.uri = ButtonUri;
            try {
                messenger.RegisterTopLevelButton(button);
            }
            catch (Exception e) {
                throw OXPException.FromCallFailure(e);
            }
        }
    }
}
