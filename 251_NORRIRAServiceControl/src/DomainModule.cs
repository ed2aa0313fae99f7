/*
 * Registers the service-control implementations with the Unity container when the module starts,
 * mapping domain abstractions to runtime, component-model and script types.
 */
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceControl.Script;
using NORRIRA.ServiceControl.Script.Converters;
using NORRIRA.ServiceControl.ComponentModel;

using Microsoft.Practices.Unity;

namespace NORRIRA.ServiceControl
{
  public class DomainModule : NORRIRA.Domain.DomainModule
  {
    protected override void OnInitModule(IUnityContainer container)
    {
      // The runtime gets a container-controlled lifetime, so one instance is shared for the
      // container; the other mappings use Unity's default, which builds a new object on each
      // resolve.
      container.RegisterType<IServiceControl, NORRIRA.ServiceControl.Runtime.Runtime>(new ContainerControlledLifetimeManager());
      container.RegisterType<NORRIRA.Domain.ServiceControl.ActivityManager, NORRIRA.ServiceControl.ComponentModel.ActivityManager>();
      container.RegisterType<IScriptSerializer, ScriptSerializer>();
      container.RegisterType<NORRIRA.Domain.ServiceControl.ServiceControlScript, NORRIRA.ServiceControl.Script.ServiceControlScript>();
      // The three converters share IScriptConverter and are registered under distinct names, so
      // none replaces another and all can be resolved together.
      container.RegisterType<IScriptConverter, InformationElementConverter>("InformationElementConverter");
      container.RegisterType<IScriptConverter, SettingsConverter>("SettingsConverter");
      container.RegisterType<IScriptConverter, BandTypeRemoveConverter>("BandTypeRemoveConverter");
    }
  }
}
