using System.Threading.Tasks;

namespace DouyinWeb.Activation;

/// <summary>
/// 处理一种激活参数 <typeparamref name="T"/> 的激活处理程序的基类。
/// </summary>
public abstract class ActivationHandler<T>
    where T : class
{
    public virtual bool CanHandle(object args) => args is T;

    public abstract Task HandleAsync(T args);
}
