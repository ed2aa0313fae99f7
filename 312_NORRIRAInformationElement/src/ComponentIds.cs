// Written: the ComponentId constants that the TD-SCDMA descriptors and composers cast to their InformationElementIdentity
// (in their Description and ComposesInformationElement attributes), which stood nowhere. Each holds its element's
// identity; the four that 214 lacked were added there with free numbers (guesses).

namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;

    partial class TdscdmaTimingAdvanceDescriptor
    {
        public const int ComponentId = (int)InformationElementIdentity.TdscdmaTimingAdvance;
    }

    partial class TdscdmaTxPowerControlDownlinkDescriptor
    {
        public const int ComponentId = (int)InformationElementIdentity.TdscdmaTxPowerControlDownlink;
    }

    partial class TdscdmaTxPowerControlStepDescriptor
    {
        public const int ComponentId = (int)InformationElementIdentity.TdscdmaTxPowerControlStep;
    }

    partial class TdscdmaTxPowerControlUplinkDescriptor
    {
        public const int ComponentId = (int)InformationElementIdentity.TdscdmaTxPowerControlUplink;
    }

    partial class TdscdmaUeTxPowerDescriptor
    {
        public const int ComponentId = (int)InformationElementIdentity.TdscdmaUeTxPower;
    }
}
