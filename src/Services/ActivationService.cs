/*
 * Runs activation. The first call creates a Frame, places it in the main window and gives it to
 * the navigation service. The launch handler then navigates if it accepts the arguments, and the
 * window is activated last. The frame must be set first, because DefaultActivationHandler checks
 * that Frame's content.
 */
using DouyinWeb.Activation;
using DouyinWeb.Contracts.Services;

using System.Threading.Tasks;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace DouyinWeb.Services;

/// <summary>
/// 把导航框架放进 App.MainWindow，交给启动处理程序，然后激活窗体。
/// </summary>
public class ActivationService : IActivationService
{
    private readonly ActivationHandler<LaunchActivatedEventArgs> _defaultHandler;
    private readonly INavigationService _navigationService;

    public ActivationService(ActivationHandler<LaunchActivatedEventArgs> defaultHandler, INavigationService navigationService)
    {
        _defaultHandler = defaultHandler;
        _navigationService = navigationService;
    }

    public async Task ActivateAsync(object activationArgs)
    {
        // Only the first activation finds the window empty.
        if (App.MainWindow!.Content == null)
        {
            var frame = new Frame();
            App.MainWindow.Content = frame;
            // NavigateTo dereferences this Frame, so it has to be set before any handler runs.
            _navigationService.Frame = frame;
        }

        if (_defaultHandler.CanHandle(activationArgs))
        {
            // The cast matches the base CanHandle test, which checks for LaunchActivatedEventArgs.
            await _defaultHandler.HandleAsync((LaunchActivatedEventArgs)activationArgs);
        }

        // This runs whether or not the handler navigated.
        App.MainWindow.Activate();
    }
}
