/*
 * Contract for running app activation, which ActivationService implements by preparing the
 * window's navigation frame.
 */
using System.Threading.Tasks;

namespace DouyinWeb.Contracts.Services;

public interface IActivationService
{
    Task ActivateAsync(object activationArgs);
}
