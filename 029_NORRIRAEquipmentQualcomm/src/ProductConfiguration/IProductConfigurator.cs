/*
 * Contract for a product configurator. Configure takes an untyped value, and the properties carry
 * the descriptor, two settings sets, identities, the AT supervisor and a read-only ADB wrapper.
 */
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public interface IProductConfigurator
    {
        void Configure(object value);
        EquipmentDescriptor Descriptor { get; set; }
        QualcommSettings Settings { get; set; }
        QualcommSettings SecondSettings { get; set; }
        Identity ProductIdentity { get; set; }
        string DeviceIdentity { get; set; }
        QualcommAtSupervisor AtSupervisor { get; set; }
        IAdbWrapper AdbWrapper { get; }
    }
}
