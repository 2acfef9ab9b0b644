/*
 * Navigates the assigned Frame to the page type that IPageService resolves for a key, and passes
 * the parameter through to the page.
 */
using DouyinWeb.Contracts.Services;

using Microsoft.UI.Xaml.Controls;

namespace DouyinWeb.Services;

public class NavigationService : INavigationService
{
    private readonly IPageService _pageService;

    public NavigationService(IPageService pageService)
    {
        _pageService = pageService;
    }

    public Frame? Frame { get; set; }

    public void NavigateTo(string pageKey, object? parameter)
    {
        // Frame must already be set. An unknown key throws ArgumentException before Navigate is
        // called.
        Frame!.Navigate(_pageService.GetPageType(pageKey), parameter);
    }
}
