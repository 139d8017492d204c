/*
 * Creates the app's root frame once, as a TransitionFrame so navigations play each page's
 * transitions, and subscribes to its completed and failed navigations.
 */
namespace PageTransitionsDemo {
    
    
    public partial class App {
        
        private bool _contentLoaded;
        
        private bool phoneApplicationInitialized;
        
        private void InitializePhoneApplication() {
            if (this.phoneApplicationInitialized) {
                return;
            }
            this.RootFrame = new global::Microsoft.Phone.Controls.TransitionFrame();
            this.RootFrame.Navigated += CompleteInitializePhoneApplication;
            this.RootFrame.NavigationFailed += RootFrame_NavigationFailed;
            this.phoneApplicationInitialized = true;
        }
    }
}
