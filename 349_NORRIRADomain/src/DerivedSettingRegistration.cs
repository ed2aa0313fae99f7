namespace NORRIRA.Domain.ServiceModel
{
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Written: the container extension that service provider modules (030, 073, 288, 350) call to register their
    /// equipment's settings as kinds of a service's settings; it stood nowhere. The settings managers find a service's
    /// settings with ResolveAll of its settings type, which gives named registrations only: a setting registered without
    /// a name takes its type's name, as the legacy settings manager names the settings it registers (guess).
    /// </summary>
    public static class DerivedSettingRegistration
    {
        public static IUnityContainer RegisterDerivedSetting<TBase, TDerived>(this IUnityContainer container, string name, params InjectionMember[] injectionMembers)
            where TDerived : TBase
        {
            return container.RegisterType<TBase, TDerived>(string.IsNullOrEmpty(name) ? typeof(TDerived).Name : name, injectionMembers);
        }

        public static IUnityContainer RegisterDerivedSetting<TBase, TDerived>(this IUnityContainer container, params InjectionMember[] injectionMembers)
            where TDerived : TBase
        {
            return container.RegisterDerivedSetting<TBase, TDerived>(null, injectionMembers);
        }
    }
}
