namespace PageTransitionsDemo {
    
    
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : global::System.Windows.Application {
        
        /// <summary>
        /// Provides easy access to the root frame of the Phone Application.
        /// </summary>
        /// <returns>The root frame of the Phone Application.</returns>
        public global::Microsoft.Phone.Controls.PhoneApplicationFrame RootFrame {
            get;
            private set;
        }
        
        /// <summary>
        /// Constructor for the Application object.
        /// </summary>
        public App() {
            // Property required by the phone project template.
            this.phoneApplicationInitialized = false;
            
            // Global handler for uncaught exceptions.
            UnhandledException += Application_UnhandledException;
            
            // Show graphics profiling information while debugging.
            if (global::System.Diagnostics.Debugger.IsAttached) {
                // Display the current frame rate counters.
                global::System.Windows.Application.Current.Host.Settings.EnableFrameRateCounter = true;
            }
            
            // Standard Silverlight initialization.
            InitializeComponent();
            
            // Phone-specific initialization.
            InitializePhoneApplication();
        }
        // Code to execute when the application is launching (eg, from Start).
        // This code will not execute when the application is reactivated.
        private void Application_Launching(object sender, global::Microsoft.Phone.Shell.LaunchingEventArgs e) {
        }
        // Code to execute when the application is activated (brought to foreground).
        // This code will not execute when the application is first launched.
        private void Application_Activated(object sender, global::Microsoft.Phone.Shell.ActivatedEventArgs e) {
        }
        // Code to execute when the application is deactivated (sent to background).
        // This code will not execute when the application is closing.
        private void Application_Deactivated(object sender, global::Microsoft.Phone.Shell.DeactivatedEventArgs e) {
        }
        // Code to execute when the application is closing (eg, user hit Back).
        // This code will not execute when the application is deactivated.
        private void Application_Closing(object sender, global::Microsoft.Phone.Shell.ClosingEventArgs e) {
        }
        // Code to execute if a navigation fails.
        private void RootFrame_NavigationFailed(object sender, global::System.Windows.Navigation.NavigationFailedEventArgs e) {
            if (global::System.Diagnostics.Debugger.IsAttached) {
                // A navigation has failed; break into the debugger.
                global::System.Diagnostics.Debugger.Break();
            }
        }
        // Code to execute on Unhandled Exceptions.
        private void Application_UnhandledException(object sender, global::System.Windows.ApplicationUnhandledExceptionEventArgs e) {
            if (global::System.Diagnostics.Debugger.IsAttached) {
                // An unhandled exception has occurred; break into the debugger.
                global::System.Diagnostics.Debugger.Break();
            }
        }
        // Do not add any additional code to this method.
        private void CompleteInitializePhoneApplication(object sender, global::System.Windows.Navigation.NavigationEventArgs e) {
            // Set the root visual to allow the application to render.
            if (this.RootVisual != RootFrame) {
                this.RootVisual = RootFrame;
            }
            // Remove this handler since it is no longer needed.
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Markup.XamlGenerationTask", "3.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Windows.Application.LoadComponent(this, new global::System.Uri("/PageTransitionsDemo;component/App.xaml", global::System.UriKind.Relative));
        }
    }
}
