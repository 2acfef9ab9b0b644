/*
 * Maps view-model full names to page types through a fixed dictionary, so navigation keys are type
 * names. For example, typeof(DouyinViewModel).FullName resolves to typeof(DouyinPage).
 */
using DouyinWeb.Contracts.Services;
using DouyinWeb.ViewModels;
using DouyinWeb.Views;

using System;
using System.Collections.Generic;

namespace DouyinWeb.Services;

/// <summary>
/// 按视图模型的全名查找页面类型。
/// </summary>
public class PageService : IPageService
{
    private readonly Dictionary<string, Type> _pages = new()
    {
        [typeof(DouyinViewModel).FullName!] = typeof(DouyinPage),
    };

    public Type GetPageType(string key)
    {
        if (!_pages.TryGetValue(key, out var pageType))
        {
            // Unknown keys throw instead of returning null, so a caller that gets a result always
            // has a page type.
            throw new ArgumentException($"Page not found: {key}", nameof(key));
        }

        return pageType;
    }
}
