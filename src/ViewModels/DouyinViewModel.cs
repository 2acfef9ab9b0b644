/*
 * Backs the Douyin page with the site address, a loading flag and commands to reload, go back, go
 * forward and open the site in the system browser, all through IWebViewService. When the service
 * reports a completed navigation, the flag clears. At the same point the back and forward commands
 * re-query their CanExecute, so their enabled state follows the web view's history.
 */
using DouyinWeb.Contracts.Services;

using System;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Windows.System;

namespace DouyinWeb.ViewModels;

public partial class DouyinViewModel : ObservableObject
{
    public DouyinViewModel(IWebViewService webViewService)
    {
        WebViewService = webViewService;
        WebViewService.NavigationCompleted += OnNavigationCompleted;
    }

    public IWebViewService WebViewService { get; }

    /// <summary>
    /// A fixed starting address that doesn't follow navigation inside the web view, so
    /// OpenInBrowser always opens this address.
    /// </summary>
    public Uri Source { get; } = new("https://www.douyin.com/");

    // True from the start and from each reload until the web view reports the navigation complete.
    [ObservableProperty]
    public partial bool IsLoading { get; set; } = true;

    [RelayCommand]
    private void Reload()
    {
        // Set before reloading so that the indicator shows until OnNavigationCompleted clears it.
        IsLoading = true;
        WebViewService.Reload();
    }

    [RelayCommand]
    private async Task OpenInBrowser() => await Launcher.LaunchUriAsync(Source);

    /// <summary>
    /// CanExecute reads the service's history state. It is refreshed only when
    /// OnNavigationCompleted calls NotifyCanExecuteChanged.
    /// </summary>
    [RelayCommand(CanExecute = nameof(BrowserCanGoBack))]
    private void BrowserBack() => WebViewService.GoBack();

    private bool BrowserCanGoBack() => WebViewService.CanGoBack;

    [RelayCommand(CanExecute = nameof(BrowserCanGoForward))]
    private void BrowserForward() => WebViewService.GoForward();

    private bool BrowserCanGoForward() => WebViewService.CanGoForward;

    private void OnNavigationCompleted(object? sender, EventArgs e)
    {
        IsLoading = false;
        BrowserBackCommand.NotifyCanExecuteChanged();
        BrowserForwardCommand.NotifyCanExecuteChanged();
    }
}
