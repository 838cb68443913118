/*
 * Lets the user type the printer's address, starting from the one already in the shared
 * Parameters. Next stores the trimmed address and swaps the main ContentControl to the credentials
 * view, which gets the same Parameters object.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCPrinterAddress.xaml: the printer's address, typed by hand.
  /// </summary>
  public partial class UCPrinterAddress : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;


    public UCPrinterAddress(ContentControl mainContentControl, Parameters parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = parameters;
      tbAddress.Text = parameters.PrinterAddress;
    }


    private void btNext_Click(object sender, RoutedEventArgs e) {
      string address = tbAddress.Text.Trim();
      // Blank or whitespace-only input leaves the view and Parameters unchanged.
      if (address.Length == 0) {
        return;
      }
      Parameters.PrinterAddress = address;
      mainContentControl.Content = new UCPrinterCredentials(mainContentControl, Parameters);
    }
  }
}
