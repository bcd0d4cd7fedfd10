/*
 * Program entry: Main creates and runs the WPF App, whose OnStartup attaches an AppDomain-wide
 * unhandled-exception handler and then runs the bootstrapper, which builds the container and shows
 * the shell.
 */
using System;
using System.Windows;

namespace VELTEVIK
{
    public class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            startApplication();
        }

        private static void startApplication()
        {
            // The handler is attached before the bootstrapper runs, so exceptions raised during
            // startup also reach it; it only shows the exception text.
            AppDomain.CurrentDomain.UnhandledException += appDomainUnhandledException;

            var bootstrapper = new VeltevikBootstrapper();
            bootstrapper.Run();
        }

        private static void appDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.ExceptionObject.ToString());
        }

        /// <summary>
        /// WPF requires the UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var application = new App();
            application.Run();
        }
    }
}
