/*
 * Declares a service contract with no members, which RightPaneService implements without adding
 * any.
 */
namespace DouyinWeb.Contracts.Services;

public interface IRightPaneService
{
}
