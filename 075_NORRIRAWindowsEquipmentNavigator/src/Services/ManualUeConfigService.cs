using ManualUEConfig;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    /// <summary>
    /// Shows 279's detection configuration (the ports and products of manually configured phones) over the host's
    /// window (written from its callers).
    /// </summary>
    internal class ManualUeConfigService : IManualUeConfigService
    {
        private readonly System.Windows.Forms.IWin32Window owner;

        public ManualUeConfigService(System.Windows.Forms.IWin32Window owner)
        {
            this.owner = owner;
        }

        public bool CanUeConfig => true;

        public void UeConfig()
        {
            using (var dialog = new DetectionConfiguration())
            {
                dialog.ShowDialog(this.owner);
            }
        }
    }
}
