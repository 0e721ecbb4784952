/*
 * Sets up the application: the constructor hooks the startup, exit and unhandled-exception
 * handlers and then loads App.xaml. On startup a new Page becomes the root visual. The exit and
 * unhandled-exception handlers are empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace PagingApp
{
    public class App : Application
    {
        /// <summary>
        /// Set on the first InitializeComponent call so that App.xaml is loaded only once.
        /// </summary>
        private bool _contentLoaded;
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/PagingApp;component/App.xaml", System.UriKind.Relative));
        }
        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            this.InitializeComponent();
        }
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Whatever is assigned here is the content shown when the application starts.
            this.RootVisual = new Page();
        }
        private void Application_Exit(object sender, EventArgs e)
        {

        }
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            
        }
    }
}
