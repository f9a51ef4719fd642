/*
 * Starts the WPF application by hand and opens MainWindow.xaml as its first window. Main builds
 * the Application, InitializeComponent sets the StartupUri, and Run blocks until shutdown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;

namespace CSSTrans
{
    public class Application : System.Windows.Application
    {
        public Application()
        {
        }

        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            [System.Diagnostics.DebuggerHidden]
            get
            {
                // Builds a new AssemblyInfo on each read, from the assembly this code runs in.
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }


        [System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThread(), System.Diagnostics.DebuggerNonUserCode(), System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            Application app = new Application();
            app.InitializeComponent();
            // Run returns only after Application.Current.Shutdown, which MainWindow's close button
            // calls.
            app.Run();
        }
    }
}
