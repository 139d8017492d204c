/*
 * Holds the main page's named elements and two button handlers. Each handler navigates through the
 * page's NavigationService to another view by a relative, slash-led path: one to the slide page
 * and one to the turnstile page.
 */
namespace PageTransitionsDemo {
    
    
    public partial class MainPage {
        
        internal global::System.Windows.Controls.Grid LayoutRoot;
        
        internal global::System.Windows.Controls.StackPanel TitlePanel;
        
        internal global::System.Windows.Controls.TextBlock ApplicationTitle;
        
        internal global::System.Windows.Controls.TextBlock PageTitle;
        
        internal global::System.Windows.Controls.StackPanel ContentPanel;
        
        private bool _contentLoaded;
        
        private void SlideButton_Click(object sender, global::System.Windows.RoutedEventArgs e) {
            // If a path names no view, navigation fails and the current page stays shown.
            this.NavigationService.Navigate(new global::System.Uri("/Views/SlidePage.xaml", global::System.UriKind.Relative));
        }
        
        private void TurnstileButton_Click(object sender, global::System.Windows.RoutedEventArgs e) {
            this.NavigationService.Navigate(new global::System.Uri("/Views/TurnstilePage.xaml", global::System.UriKind.Relative));
        }
    }
}
