/*
 * Confirms the chosen printer address and, on Install, runs the installation and a button listing
 * on a background worker while a loading image replaces the Install button. On success the content
 * area moves to the success view. On failure the exception type picks the error message and the
 * view that the error view's OK returns to: the printer list for an unknown host or other errors,
 * this view for a timeout, and the credentials view for rejected credentials. Parameters is shared
 * by the views and carries warning messages, install status and the previous view between them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
    /// <summary>
    /// UCInstall.xaml
    /// </summary>
    public partial class UCInstall : UserControl {
        private Parameters Parameters { get; set; }
        ContentControl mainContentControl;
        private BackgroundWorker bw;


        public UCInstall(ContentControl mainContentControl, Parameters parameters) {
            InitializeComponent();
            this.mainContentControl = mainContentControl;
            this.Parameters = parameters;
            lbIpAddress.Content = parameters.PrinterAddress;
        }


        private void btInstall_Click(object sender, RoutedEventArgs e) {
          showLoading(true);

          bw = new BackgroundWorker();
          bw.DoWork += install;
          bw.RunWorkerCompleted += installCallback;
          bw.RunWorkerAsync();
        }


        private void btCancel_Click(object sender, RoutedEventArgs e){
          mainContentControl.Content = new UCPrinterList(mainContentControl, Parameters);
        }


        #region methods
          private void install(object sender, DoWorkEventArgs e) {
            ePrint.PPL.OXPd.Install install = new ePrint.PPL.OXPd.Install(Parameters);
            // WarningMsgs is replaced with the requirement check result before Execute runs; an
            // exception from Execute or from the listing reaches installCallback as e.Error.
            Parameters.WarningMsgs = install.checkPrinterRequirements();
            install.Execute();
            Console.WriteLine("Install DONE!");

            ePrint.PPL.OXPd.Installer.OXPActions.ListButtons listButtons = new ePrint.PPL.OXPd.Installer.OXPActions.ListButtons(Parameters);
            listButtons.Execute();
            // The listing's result is copied into Parameters for the views that follow.
            Parameters.IsAppInstalled = listButtons.IsAppInstalled;
            Console.WriteLine("List Buttons DONE!");
          }


          private void installCallback(object sender, RunWorkerCompletedEventArgs e) {
              Console.WriteLine("Install callback");
              // Loading is turned off before branching, so a timeout error, whose OK returns to
              // this same view, finds the Install button visible again.
              showLoading(false);
              if (e.Error != null) {
                handleException(e.Error);
              }
              else {
                mainContentControl.Content = new UCSuccessInstall(mainContentControl, Parameters);
              }
          }


          private void handleException(Exception e) {
            Console.WriteLine("Install Exception");
            if (e is ePrint.PPL.OXPd.Installer.OXPActions.exceptions.OXPHostNotFoundException) {
              Console.WriteLine("Host not found");
              // This clears the list the worker set from checkPrinterRequirements, so UCError
              // shows only this message.
              Parameters.WarningMsgs.Clear();
              Parameters.WarningMsgs.Add(new WarnMessage("Printer Not Found", "The printer wasn´t found, please confirm the printer address."));
              Parameters.PreviousView = new UCPrinterList(mainContentControl, Parameters);
              mainContentControl.Content = new UCError(mainContentControl, Parameters);
            }
            else if (e is ePrint.PPL.OXPd.Installer.OXPActions.exceptions.OXPTimeoutException){
                Console.WriteLine("Timeout connecting to printer");
                Parameters.WarningMsgs.Clear();
                Parameters.WarningMsgs.Add(new WarnMessage("Printer Not Responding", "Printer took too long to respond."));
                Parameters.PreviousView = this;
                mainContentControl.Content = new UCError(mainContentControl, Parameters);
            }
            else if (e is ePrint.PPL.OXPd.Installer.OXPActions.exceptions.OXPInvalidCredentialsException) {
              Parameters.WarningMsgs.Clear();
              Parameters.WarningMsgs.Add(new WarnMessage("Invalid Credentials", "The user or password provided are not valid."));
              Parameters.PreviousView = new UCPrinterCredentials(mainContentControl, Parameters);
              mainContentControl.Content = new UCError(mainContentControl, Parameters);
            }
            else {
              Parameters.WarningMsgs.Clear();
              // An OXPException supplies its own ErrorMessage, which is shown in place of the
              // generic Exception.Message.
              string message = e is ePrint.PPL.OXPd.Installer.OXPActions.exceptions.OXPException ? ((ePrint.PPL.OXPd.Installer.OXPActions.exceptions.OXPException) e).ErrorMessage : e.Message;
              Parameters.WarningMsgs.Add(new WarnMessage("Error", message));
              Parameters.PreviousView = new UCPrinterList(mainContentControl, Parameters);
              mainContentControl.Content = new UCError(mainContentControl, Parameters);
            }
          }
        #endregion


        private void imgInfo_Click(object sender, RoutedEventArgs e) {
          // The info view receives this view as PreviousView, so it can return here.
          Parameters.PreviousView = this;
          mainContentControl.Content = new UCPrinterInfo(mainContentControl, Parameters);
        }


        /// <summary>
        /// Hidden rather than Collapsed keeps each element's layout space, so swapping the loading
        /// image and the Install button does not shift the layout.
        /// </summary>
        private void showLoading(bool enable){
          if (enable) {
            imgLoading.Visibility = Visibility.Visible;
            btInstall.Visibility = Visibility.Hidden;
          }
          else{
            imgLoading.Visibility = Visibility.Hidden;
            btInstall.Visibility = Visibility.Visible;
          }
        }
    }
  
}
