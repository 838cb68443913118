/*
 * Lists the discovered printers from the shared Parameters. Next copies the chosen printer's IP
 * address into PrinterAddress and moves to the credentials view.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCPrinterList.xaml: the printers found; the one chosen goes on to its credentials.
  /// </summary>
  public partial class UCPrinterList : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;


    public UCPrinterList(ContentControl mainContentControl, Parameters parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = parameters;
      // A plain List raises no change notifications, so printers added after this point do not
      // show up.
      lbPrinters.ItemsSource = parameters.Printers;
    }


    private void btNext_Click(object sender, RoutedEventArgs e) {
      AgentPrinter printer = lbPrinters.SelectedItem as AgentPrinter;
      // With nothing selected, Next does nothing.
      if (printer == null) {
        return;
      }
      Parameters.PrinterAddress = printer.IPAddress;
      mainContentControl.Content = new UCPrinterCredentials(mainContentControl, Parameters);
    }
  }
}
