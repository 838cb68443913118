/*
 * Shows the first warning message from the shared Parameters and, on OK, puts back the view that
 * the caller stored in Parameters.PreviousView before opening this one.
 */
using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;

namespace WPF_installer.Views {
  /// <summary>
  /// UCError.xaml
  /// </summary>
  public partial class UCError : UserControl {
    private Parameters Parameters { get; set; }
    ContentControl mainContentControl;
    ContentControl previousView;


    public UCError(ContentControl mainContentControl, Parameters Parameters) {
      InitializeComponent();
      this.mainContentControl = mainContentControl;
      this.Parameters = Parameters;
      this.previousView = Parameters.PreviousView;

      // Only the first message is shown; callers clear the list before adding theirs.
      lbTitle.Content = this.Parameters.WarningMsgs[0].Title;
      lbMessage.Content = this.Parameters.WarningMsgs[0].Text;
    }


    private void btOk_Click(object sender, RoutedEventArgs e) {
      mainContentControl.Content = previousView;
    }
  }
}
