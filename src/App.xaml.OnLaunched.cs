/*
 * On launch, activation runs first through the IActivationService held in Ioc.Default, and only
 * then is the window icon set, because LoadIcon reads MainWindow's handle.
 */
using DouyinWeb.Contracts.Services;

using CommunityToolkit.Mvvm.DependencyInjection;

using Microsoft.UI.Xaml;

using System;

namespace DouyinWeb;

/// <summary>
/// 处理 App 的启动事件
/// </summary>
partial class App
{
    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        base.OnLaunched(args);

        await Ioc.Default.GetService<IActivationService>().ActivateAsync(args);

        LoadIcon("bitbug_favicon.ico");
    }

   
}
