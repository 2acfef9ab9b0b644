/*
 * Looks up localized strings through an extension method on the resource key string.
 */
using Microsoft.Windows.ApplicationModel.Resources;

namespace DouyinWeb.Helpers;

/// <summary>
/// 从应用的资源 (Strings/*/Resources.resw) 读取字符串。
/// </summary>
public static class ResourceExtensions
{
    /// <summary>
    /// Created once when the type initializes and reused for every lookup.
    /// </summary>
    private static readonly ResourceLoader _resourceLoader = new();

    public static string GetLocalized(this string resourceKey) => _resourceLoader.GetString(resourceKey);
}
