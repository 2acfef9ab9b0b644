using DouyinWeb.Contracts.Services;
using DouyinWeb.ViewModels;

using System.Threading.Tasks;

using Microsoft.UI.Xaml;

namespace DouyinWeb.Activation;

/// <summary>
/// 启动时打开 DouyinPage。
/// </summary>
public class DefaultActivationHandler : ActivationHandler<LaunchActivatedEventArgs>
{
    private readonly INavigationService _navigationService;

    public DefaultActivationHandler(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    // Only while the frame shows no page yet, so a page that is already open is not replaced.
    public override bool CanHandle(object args) => base.CanHandle(args) && _navigationService.Frame?.Content == null;

    public override Task HandleAsync(LaunchActivatedEventArgs args)
    {
        _navigationService.NavigateTo(typeof(DouyinViewModel).FullName!, args.Arguments);
        return Task.CompletedTask;
    }
}
