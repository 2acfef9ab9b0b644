/*
 * Implements IRightPaneService, which declares no members, so this class holds no state or
 * behavior.
 */
using DouyinWeb.Contracts.Services;

namespace DouyinWeb.Services;

public class RightPaneService : IRightPaneService
{
}
