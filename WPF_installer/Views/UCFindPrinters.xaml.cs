/*
 * Runs printer discovery on a background worker once the view has loaded, then moves the shared
 * content area on to one of three views: the printer list, an error view leading to manual address
 * entry, or an error view for a thrown exception. The constructor resets the address, credentials
 * and printer list in the shared Parameters. The worker fills that list, and the completion
 * handler reads it back on the UI thread. Connect_Manually sets a flag so that a late completion
 * does not replace the manual address view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using com.hp.ecp.client.wprint;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
    /// <summary>
    /// UCFindPrinters.xaml
    /// </summary>
    public partial class UCFindPrinters : UserControl {
        private Parameters Parameters { get; set; }
        ContentControl mainContentControl;
        private BackgroundWorker bw;
        /// <summary>
        /// Checked in the completion handler because CancelAsync only requests cancellation:
        /// findPrinters never looks at CancellationPending, so the worker still runs to the end and
        /// raises RunWorkerCompleted.
        /// </summary>
        private bool discoveryCanceled = false;


        public UCFindPrinters(ContentControl mainContentControl, Parameters parameters) {
            InitializeComponent();
            this.mainContentControl = mainContentControl;
            this.Parameters = parameters;
            Parameters.PrinterAddress = null;
            Parameters.PrinterUsername = null;
            Parameters.PrinterPassword = null;
            Parameters.Printers = new List<AgentPrinter>();

            // Discovery waits for Loaded so it starts once the view is in the visual tree, not
            // while it is being built.
            this.Loaded += View_Loaded;
        }


        private void View_Loaded(object sender, RoutedEventArgs e) {
            startPrintFinder();
        }

        #region methods
        private void startPrintFinder(){
            Console.WriteLine("FIND THEM ALL!!");
            bw = new BackgroundWorker();
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += findPrinters;
            bw.RunWorkerCompleted += findPrintersCallback;
            bw.RunWorkerAsync();
        }


        private void findPrinters(object sender, DoWorkEventArgs e){
            Dictionary<string, AgentPrinter> printers = (new JWPrintWrapper()).PrinterList;
            // Runs on the worker thread, so the list is filled before the completion handler reads
            // it on the UI thread.
            Parameters.Printers.Clear();
            Console.WriteLine("Printers found: " + printers.Count);
            foreach (AgentPrinter printer in printers.Values) {
                Parameters.Printers.Add(printer);
            }
        }


        private void findPrintersCallback(object sender, RunWorkerCompletedEventArgs e) {
            Console.WriteLine("find printers callback");
            if (discoveryCanceled){
              Console.WriteLine("discovery canceled!");  
              return;
            }
            // A discovery exception does not escape DoWork; it arrives here as e.Error.
            if (e.Error != null) {
                handleException(e.Error);
            }
            else{
                if (Parameters.Printers.Count > 0) {
                    mainContentControl.Content = new UCPrinterList(mainContentControl, Parameters);
                }
                else {
                    // With zero printers, the error's OK leads to manual address entry rather than
                    // back to this view.
                    Parameters.WarningMsgs.Clear();
                    Parameters.WarningMsgs.Add(new WarnMessage("No Printers Found", "We didn't find any printers on your network.\nYou can still insert a printer address manually."));
                    Parameters.PreviousView = new UCPrinterAddress(mainContentControl, Parameters);
                    mainContentControl.Content = new UCError(mainContentControl, Parameters);
                }
            }
        }


        private void handleException(Exception e) {
            Parameters.WarningMsgs.Clear();
            string message = e.Message;
            Parameters.WarningMsgs.Add(new WarnMessage("Error", message));
            // Returning to this view lets the user choose manual entry after the error.
            Parameters.PreviousView = this;
            mainContentControl.Content = new UCError(mainContentControl, Parameters);
        }

        #endregion


        private void Connect_Manually(object sender, MouseButtonEventArgs e) {
            Parameters.PrinterAddress = "";
            // startPrintFinder always enables cancellation, so this branch runs once a worker
            // exists.
            if(bw.WorkerSupportsCancellation){
                discoveryCanceled = true;
                bw.CancelAsync();
                mainContentControl.Content = new UCPrinterAddress(mainContentControl, Parameters);
            }
        }
    }
}
