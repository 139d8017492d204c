/*
 * Declares fields for the slide page's named title and content elements. The class adds no
 * handlers or logic of its own.
 */
namespace PageTransitionsDemo.Views {
    
    
    public partial class SlidePage {
        
        internal global::System.Windows.Controls.Grid LayoutRoot;
        
        internal global::System.Windows.Controls.StackPanel TitlePanel;
        
        internal global::System.Windows.Controls.TextBlock ApplicationTitle;
        
        internal global::System.Windows.Controls.TextBlock PageTitle;
        
        internal global::System.Windows.Controls.Grid ContentPanel;
        
        private bool _contentLoaded;
    }
}
