/*
 * Contract for driving one WebView2 control. Initialize attaches the control, and then the history
 * queries, the commands and the completion event all apply to it.
 */
using System;

using Microsoft.UI.Xaml.Controls;

namespace DouyinWeb.Contracts.Services;

public interface IWebViewService
{
    bool CanGoBack { get; }

    bool CanGoForward { get; }

    event EventHandler? NavigationCompleted;

    void Initialize(WebView2 webView);

    void GoBack();

    void GoForward();

    void Reload();
}
