using Microsoft.UI.Xaml;
namespace DouyinWeb;

/// <summary>
/// 处理 App 的未捕获异常事件
/// </summary>
partial class App
{
    /// <summary>
    /// Leaves Handled unset, so the framework's default handling of the exception still applies.
    /// </summary>
    private void App_UnhandledException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
    }
}
