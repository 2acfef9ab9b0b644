/*
 * Contract that maps a string key to the page Type that a Frame navigates to.
 */
using System;

namespace DouyinWeb.Contracts.Services;

public interface IPageService
{
    Type GetPageType(string key);
}
