/*
 * Shows the address in Parameters.PrinterAddress, plus the model and name of the discovered
 * printer with that address, and goes back to Parameters.PreviousView.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCPrinterInfo.xaml: what is known of the printer at PrinterAddress.
  /// </summary>
  public partial class UCPrinterInfo : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;


    public UCPrinterInfo(ContentControl mainContentControl, Parameters parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = parameters;
      // Matches by exact string equality; for an address no discovered printer has, only the
      // address label is set.
      AgentPrinter printer = parameters.Printers.Find(p => p.IPAddress == parameters.PrinterAddress);
      lbAddress.Content = "Address: " + parameters.PrinterAddress;
      if (printer != null) {
        lbModel.Content = "Model: " + printer.Model;
        lbHostname.Content = "Name: " + printer.Hostname;
      }
    }


    /// <summary>
    /// A null PreviousView leaves the main area empty.
    /// </summary>
    private void btBack_Click(object sender, RoutedEventArgs e) {
      mainContentControl.Content = Parameters.PreviousView;
    }
  }
}
