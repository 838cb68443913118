/*
 * Collects the user name and password into the shared Parameters, then replaces the main content
 * with UCInstall, which receives the same object.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCPrinterCredentials.xaml: the printer's user name and password.
  /// </summary>
  public partial class UCPrinterCredentials : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;


    public UCPrinterCredentials(ContentControl mainContentControl, Parameters parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = parameters;
      // Only a stored user name is shown again; the password box always starts empty, since the
      // constructor never fills it.
      if (parameters.PrinterUsername != null) {
        tbUsername.Text = parameters.PrinterUsername;
      }
    }


    private void btNext_Click(object sender, RoutedEventArgs e) {
      // Both values are stored as typed: not trimmed, and empty ones allowed.
      Parameters.PrinterUsername = tbUsername.Text;
      Parameters.PrinterPassword = pbPassword.Password;
      mainContentControl.Content = new UCInstall(mainContentControl, Parameters);
    }
  }
}
