/*
 * Wraps the one WebView2 passed to Initialize. History queries and commands go to that control,
 * and its NavigationCompleted is raised again as a plain EventHandler event. Until Initialize
 * runs, the Can properties report false and the commands do nothing.
 */
using DouyinWeb.Contracts.Services;

using System;

using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;

namespace DouyinWeb.Services;

/// <summary>
/// 在页面的 WebView2 上后退、前进和刷新，并转发导航完成事件。
/// </summary>
public class WebViewService : IWebViewService
{
    private WebView2? _webView;

    public bool CanGoBack => _webView?.CanGoBack ?? false;

    public bool CanGoForward => _webView?.CanGoForward ?? false;

    public event EventHandler? NavigationCompleted;

    public void Initialize(WebView2 webView)
    {
        _webView = webView;
        _webView.NavigationCompleted += OnWebViewNavigationCompleted;
    }

    public void GoBack() => _webView?.GoBack();

    public void GoForward() => _webView?.GoForward();

    public void Reload() => _webView?.Reload();

    private void OnWebViewNavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
    {
        // Subscribers get EventArgs.Empty, so the navigation's outcome details are not passed on.
        NavigationCompleted?.Invoke(this, EventArgs.Empty);
    }
}
