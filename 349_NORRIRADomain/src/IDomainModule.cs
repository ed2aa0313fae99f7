/*
 * Declares a domain module that is initialised from a Unity container and exposes a container.
 */
namespace NORRIRA.Domain
{
    using Microsoft.Practices.Unity;

    public interface IDomainModule
    {
        void InitModule(IUnityContainer container);

        IUnityContainer Container { get; }
    }
}
