/*
 * Code-behind for the main page: it loads its markup once, guarded by _contentLoaded, then binds
 * the named layout and title elements to fields by name lookup.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace GestureTriggerDemo;

public class MainPage : PhoneApplicationPage
{
    internal Grid LayoutRoot;

    internal StackPanel TitlePanel;

    internal TextBlock ApplicationTitle;

    internal TextBlock PageTitle;

    internal Grid ContentPanel;

    private bool _contentLoaded;

    public MainPage()
    {
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    public void InitializeComponent()
    {
        if (_contentLoaded)
        {
            return;
        }

        _contentLoaded = true;
        Application.LoadComponent(this, new Uri("/GestureTriggerDemo;component/MainPage.xaml", UriKind.Relative));
        LayoutRoot = (Grid)FindName("LayoutRoot");
        TitlePanel = (StackPanel)FindName("TitlePanel");
        ApplicationTitle = (TextBlock)FindName("ApplicationTitle");
        PageTitle = (TextBlock)FindName("PageTitle");
        ContentPanel = (Grid)FindName("ContentPanel");
    }
}
