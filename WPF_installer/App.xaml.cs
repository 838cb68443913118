using System.Windows;
using System.Windows.Controls;
using ePrint.PPL.OXPd.Installer;
using WPF_installer.Views;

namespace WPF_installer {
    /// <summary>
    /// App.xaml: opens the main window, whose one ContentControl shows each view in turn.
    /// </summary>
    public partial class App : Application {
        private void App_Startup(object sender, StartupEventArgs e) {
            ContentControl content = new ContentControl();
            Window window = new Window();
            window.Title = "HP ePrint PPL Installer";
            window.Width = 600;
            window.Height = 450;
            window.Content = content;
            // Every view gets this one ContentControl and Parameters object. A view moves on by
            // replacing the control's Content, and Parameters carries state from view to view.
            content.Content = new UCFindPrinters(content, new Parameters());
            window.Show();
        }
    }
}
