namespace PageTransitionsDemo {
    
    
    public partial class MainPage {
        
        internal global::System.Windows.Controls.Grid LayoutRoot;
        
        internal global::System.Windows.Controls.StackPanel TitlePanel;
        
        internal global::System.Windows.Controls.TextBlock ApplicationTitle;
        
        internal global::System.Windows.Controls.TextBlock PageTitle;
        
        internal global::System.Windows.Controls.StackPanel ContentPanel;
        
        private bool _contentLoaded;
    }
}
