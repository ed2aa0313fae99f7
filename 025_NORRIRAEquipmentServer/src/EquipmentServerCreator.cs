/*
 * Creates an EquipmentServer by resolving it from the given container with ResolveSafe. The method
 * is virtual, so subclasses may build the server differently.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using Microsoft.Practices.Unity;

	using NORRIRA.Core.Container;

	#endregion

	public class EquipmentServerCreator
	{
		public virtual EquipmentServer CreateServer(IUnityContainer container)
		{
			return container.ResolveSafe<EquipmentServer>();
		}
	}
}
