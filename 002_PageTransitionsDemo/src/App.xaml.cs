namespace PageTransitionsDemo {
    
    
    public partial class App {
        
        private bool _contentLoaded;
        
        // Avoid double-initialization
        private bool phoneApplicationInitialized;
        
        // Do not add any additional code to this method
        private void InitializePhoneApplication() {
            if (this.phoneApplicationInitialized) {
                return;
            }
            // Create the frame but don't set it as RootVisual yet; this allows the splash
            // screen to remain active until the application is ready to render.
            this.RootFrame = new global::Microsoft.Phone.Controls.PhoneApplicationFrame();
            this.RootFrame.Navigated += CompleteInitializePhoneApplication;
            // Handle navigation failures
            this.RootFrame.NavigationFailed += RootFrame_NavigationFailed;
            // Ensure we don't initialize again
            this.phoneApplicationInitialized = true;
        }
    }
}
