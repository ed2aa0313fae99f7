// Written: the element, descriptor and composer base of HspaMimoMultipleTransportBlockRate, which 311's and 352's
// composers derive from and which stood nowhere. Made as the sibling HspaDschBlockErrorRateFirstPerCarrier (a list of
// percentages): one share per MIMO transport block (the composer hands the first and second block's share).
// Guess: its dimension (per transport block, given as Carrier as the sibling's) and its identity number (214, new).

using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaMimoMultipleTransportBlockRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaMimoMultipleTransportBlockRate>
    {
        public HspaMimoMultipleTransportBlockRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoMultipleTransportBlockRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoMultipleTransportBlockRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaMimoMultipleTransportBlockRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaMimoMultipleTransportBlockRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaMimoMultipleTransportBlockRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    [InformationElement(InformationElementIdentity.HspaMimoMultipleTransportBlockRate,
        RadioTechnology = RadioTechnology.Wcdma | RadioTechnology.WcdmaHspa,
        MeasurementCategory = MeasurementCategory.Radio,
        MiscCategory = MiscCategory.Hsdpa,
        Group = GroupCategory.Data)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [PropertyAccessor(PropertyAccessorType.Multiple, InformationElementDimensionIdentity.Carrier)]
    [UnitSet(typeof(Unit))]
    public sealed class HspaMimoMultipleTransportBlockRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaMimoMultipleTransportBlockRateDescriptor OneAndOnlyInstance;

        static HspaMimoMultipleTransportBlockRateDescriptor()
        {
            OneAndOnlyInstance = new HspaMimoMultipleTransportBlockRateDescriptor();
        }

        private HspaMimoMultipleTransportBlockRateDescriptor()
        {
        }

        public static HspaMimoMultipleTransportBlockRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new HspaMimoMultipleTransportBlockRate((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.HspaMimoMultipleTransportBlockRate)]
    public abstract class HspaMimoMultipleTransportBlockRateComposer : Composer
    {
        protected HspaMimoMultipleTransportBlockRate LatestHspaMimoMultipleTransportBlockRate { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<PercentageValue> value)
        {
            LatestHspaMimoMultipleTransportBlockRate = new HspaMimoMultipleTransportBlockRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaMimoMultipleTransportBlockRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHspaMimoMultipleTransportBlockRate != null && LatestHspaMimoMultipleTransportBlockRate.InContext)
            {
                LatestHspaMimoMultipleTransportBlockRate = new HspaMimoMultipleTransportBlockRate(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaMimoMultipleTransportBlockRate);
            }
        }
    }
}
