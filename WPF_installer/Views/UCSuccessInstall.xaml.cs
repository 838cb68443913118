/*
 * Final view: reports from Parameters.IsAppInstalled whether the app is on the printer and lists
 * Parameters.WarningMsgs. Close ends the whole application.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCSuccessInstall.xaml: whether the app is installed, and the warnings.
  /// </summary>
  public partial class UCSuccessInstall : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;


    public UCSuccessInstall(ContentControl mainContentControl, Parameters parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = parameters;
      lbTitle.Content = parameters.IsAppInstalled ? "HP ePrint PPL is installed on the printer." : "HP ePrint PPL is not installed on the printer.";
      icWarnings.ItemsSource = parameters.WarningMsgs;
    }


    private void btClose_Click(object sender, RoutedEventArgs e) {
      // Shuts down the application instead of moving to another view.
      Application.Current.Shutdown();
    }
  }
}
