namespace NORRIRA.Equipment.HiSilicon
{
    using Pesq;
    using Settings;
    using IdentityRepository;
    using Settings.Balong710;

    /// <summary>
    /// Utilities class for overriding the default PESQ settings.
    /// </summary>
    internal static class HiSiliconPesqFactoryOverrides
    {
        /// <summary>
        /// Configures the PESQ factory for the specified model.
        /// </summary>
        /// <param name="pesqFactory">PEQS factory.</param>
        /// <param name="model">Device model.</param>
        internal static void Configure(PesqFactory pesqFactory, Identity model)
        {
            // Configurations for Balong Chipset Mobiles starts
            if (model == IdentityRepository.HiSilicon.AscendD25000)
            {
                pesqFactory.DevicePesqSettings = new PesqSettingsAscendD25000();
            }
            else if (model == IdentityRepository.HiSilicon.M7)
            {
                pesqFactory.DevicePesqSettings = new PesqSettingsM7();
            }

            // Configurations for Balong Chipset Mobiles ends

        }
    }
}
