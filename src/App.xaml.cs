/*
 * Starts the WPF application by hand: Main creates the App, sets Window1.xaml as its startup
 * window, then runs it.
 */
using System;

namespace ManualHierarchy
{
    public class App : System.Windows.Application
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            StartupUri = new Uri("Window1.xaml", UriKind.Relative);
        }

        [STAThread]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            var app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
