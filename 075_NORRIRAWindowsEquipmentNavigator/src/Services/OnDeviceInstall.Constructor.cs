using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// The installer's constructor (written from its caller, NavigatorServiceProviderModel): the device it installs
    /// to (none when the provider is not equipment) and the ADB that reaches it.
    /// </summary>
    internal partial class OnDeviceInstall
    {
        internal OnDeviceInstall(EquipmentDescriptor descriptor, IAdbWrapper adbWrapper)
        {
            this.descriptor = descriptor;
            this.adbWrapper = adbWrapper;
        }
    }
}
