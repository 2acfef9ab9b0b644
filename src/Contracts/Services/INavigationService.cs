/*
 * Contract for navigating a shared Frame to a page chosen by a string key.
 */
using Microsoft.UI.Xaml.Controls;

namespace DouyinWeb.Contracts.Services;

public interface INavigationService
{
    Frame? Frame { get; set; }

    void NavigateTo(string pageKey, object? parameter);
}
