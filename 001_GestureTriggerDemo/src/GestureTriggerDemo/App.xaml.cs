/*
 * Sets up the application: it loads the markup, hooks the unhandled-exception handler and builds
 * the root phone frame, but makes that frame visible only after its first navigation completes.
 * The lifetime handlers are empty, and failures only break into an attached debugger.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace GestureTriggerDemo;

public class App : Application
{
    private bool _contentLoaded;

    public PhoneApplicationFrame RootFrame { get; private set; }

    /// <summary>
    /// Guards InitializePhoneApplication so that a repeated call cannot replace RootFrame or attach
    /// its handlers twice.
    /// </summary>
    private bool phoneApplicationInitialized = false;

    public App()
    {
        UnhandledException += Application_UnhandledException;
        if (Debugger.IsAttached)
        {
            Current.Host.Settings.EnableFrameRateCounter = true;
        }
        InitializeComponent();
        InitializePhoneApplication();
    }

    private void Application_Launching(object sender, LaunchingEventArgs e)
    {
    }

    private void Application_Activated(object sender, ActivatedEventArgs e)
    {
    }

    private void Application_Deactivated(object sender, DeactivatedEventArgs e)
    {
    }

    private void Application_Closing(object sender, ClosingEventArgs e)
    {
    }

    /// <summary>
    /// Navigation failures are otherwise ignored; without a debugger attached this handler does
    /// nothing.
    /// </summary>
    private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
    {
        if (Debugger.IsAttached)
        {
            Debugger.Break();
        }
    }

    private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
    {
        if (Debugger.IsAttached)
        {
            Debugger.Break();
        }
    }

    private void InitializePhoneApplication()
    {
        if (phoneApplicationInitialized)
            return;

        RootFrame = new PhoneApplicationFrame();
        RootFrame.Navigated += CompleteInitializePhoneApplication;
        RootFrame.NavigationFailed += RootFrame_NavigationFailed;
        phoneApplicationInitialized = true;
    }

    private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
    {
        // Assigning RootVisual here makes the frame visible only once its first page has been
        // navigated to.
        if (RootVisual != RootFrame)
            RootVisual = RootFrame;

        // Unsubscribing makes this a one-time step, so later navigations leave RootVisual alone.
        RootFrame.Navigated -= CompleteInitializePhoneApplication;
    }

    [DebuggerNonUserCode]
    public void InitializeComponent()
    {
        if (_contentLoaded)
        {
            return;
        }

        _contentLoaded = true;
        Application.LoadComponent(this, new Uri("/GestureTriggerDemo;component/App.xaml", UriKind.Relative));
    }
}
