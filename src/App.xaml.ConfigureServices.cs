/*
 * Builds the app's dependency-injection container by registering the launch activation handler,
 * web view, right pane, activation, page and navigation services, and the Douyin page and view
 * model. The constructor in App.xaml.cs installs the resulting provider in Ioc.Default.
 */
using DouyinWeb.Activation;
using DouyinWeb.Contracts.Services;
using DouyinWeb.Services;
using DouyinWeb.ViewModels;
using DouyinWeb.Views;

using System;

using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Xaml;

namespace DouyinWeb;


/// <summary>
/// 使用<see cref="IActivationService"/>处理激活请求，并包含配置服务的方法。
/// </summary>
partial class App
{
    private IServiceProvider ConfigureServices()
    {
        var services = new ServiceCollection();

        // Transient registrations give a new instance on each resolve. The singletons below are
        // created once per provider and shared by every consumer.
        services.AddTransient<ActivationHandler<LaunchActivatedEventArgs>, DefaultActivationHandler>();       

        services.AddTransient<IWebViewService, WebViewService>();


        services.AddSingleton<IRightPaneService, RightPaneService>();
        
        services.AddSingleton<IActivationService, ActivationService>();
        services.AddSingleton<IPageService, PageService>();
        services.AddSingleton<INavigationService, NavigationService>();


        // Views and ViewModels
        services.AddTransient<DouyinViewModel>();

        services.AddTransient<DouyinPage>();

        return services.BuildServiceProvider();
    }

}
