/*
 * Declares the application class. Its static main window is created the first time App is used,
 * with a localized title.
 */
using DouyinWeb.Activation;
using DouyinWeb.Contracts.Services;
using DouyinWeb.Services;
using DouyinWeb.ViewModels;
using DouyinWeb.Views;

using CommunityToolkit.Mvvm.DependencyInjection;

using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;

using PInvoke;

using WinRT.Interop;


namespace DouyinWeb;

public partial class App : Application
{
    public static Window? MainWindow { get; set; } = new Window()
    {
        Title = Helpers.ResourceExtensions.GetLocalized("AppDisplayName"),
    };

    public App()
    {
        InitializeComponent();

        UnhandledException += App_UnhandledException;

        
        // Later Ioc.Default lookups, such as the one in OnLaunched, depend on this call having
        // run.
        Ioc.Default.ConfigureServices(ConfigureServices());      

    }
}
