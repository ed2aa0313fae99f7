/*
 * Models the LTE serving cell uplink bandwidth as an information element holding an EpsBandwidth
 * value, and maps resource block counts to that enum through ToEnum. A composer sends a new
 * element when the bandwidth changes or follows an out-of-context marker, and sends one
 * out-of-context marker when the data becomes obsolete; it tracks the last sent element in
 * LatestEpsServingCellUplinkBandwidth. A singleton descriptor marked for reflection-based property
 * access describes the element.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using EpsBandwidth= Business.EpsBandwidth;

    public sealed partial class EpsServingCellUplinkBandwidth
        :
        InformationElement<EpsServingCellUplinkBandwidth, EpsBandwidth>
    {
        public override string ToString(int key, Unit unit)
        {
            // Only valid elements are formatted, through ExtendsEpsBandwidth.StringValue; all
            // others give an empty string.
            return IsValid(key, unit) ? Business.ExtendsEpsBandwidth.StringValue(Value) : string.Empty;
        }

        /// <summary>
        /// Translates a resource block count into a bandwidth and returns whether the count is one
        /// of the six listed; for example, 50 gives _10 and true.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "No better design exists")]
        public static bool ToEnum(byte nrOfResourceBlocks, out EpsBandwidth bw)
        {
            switch (nrOfResourceBlocks)
            {
                case 6:
                    bw = EpsBandwidth._1dot4;
                    break;
                case 15:
                    bw = EpsBandwidth._3;
                    break;
                case 25:
                    bw = EpsBandwidth._5;
                    break;
                case 50:
                    bw = EpsBandwidth._10;
                    break;
                case 75:
                    bw = EpsBandwidth._15;
                    break;
                case 100:
                    bw = EpsBandwidth._20;
                    break;
                // Any other count, including 0, sets _20 and returns false, so callers must check
                // the result before using bw.
                default:
                    bw = EpsBandwidth._20;
                    return false;
            }

            return true;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCell_EpsBandwidth)]
    public abstract class EpsServingCellUplinkBandwidthComposer
        :
        Composer
    {
        EpsServingCellUplinkBandwidth latestEpsServingCellUplinkBandwidth;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // if a datasource was uploaded then create
            // the data to mark that the old data is obsolete
            if (LatestEpsServingCellUplinkBandwidth != null
                &&
                LatestEpsServingCellUplinkBandwidth.InContext)
            {
                // A valueless element that marks the previous bandwidth obsolete; once stored, it
                // fails the InContext test, so a second call sends nothing.
                LatestEpsServingCellUplinkBandwidth = new EpsServingCellUplinkBandwidth(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsServingCellUplinkBandwidth);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, EpsBandwidth value)
        {
            // The same bandwidth twice sends one element, but the same bandwidth after
            // CreateOutOfContext is sent again because the marker is not InContext.
            if (LatestEpsServingCellUplinkBandwidth == null || LatestEpsServingCellUplinkBandwidth.InContext == false || LatestEpsServingCellUplinkBandwidth.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsServingCellUplinkBandwidth LatestEpsServingCellUplinkBandwidth
        {
            get
            {
                return latestEpsServingCellUplinkBandwidth;
            }
            private set
            {
                latestEpsServingCellUplinkBandwidth = value;
            }
        }

        /// <summary>
        /// Stores before Send so the tracked element always matches the one just sent.
        /// </summary>
        void Create(UtcTime utcTime, EpsBandwidth value)
        {
            LatestEpsServingCellUplinkBandwidth = new EpsServingCellUplinkBandwidth(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestEpsServingCellUplinkBandwidth);
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Reflection)]
    [MiscCategory (MiscCategory.EpsServingCell)]
    [ContainedEnumeration(typeof(EpsBandwidth))]
    [Description(InformationElementIdentity.EpsServingCell_EpsBandwidth)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsServingCellUplinkBandwidthDescriptor
        :
        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The only instance, set once by the static constructor.
        /// </summary>
        static readonly EpsServingCellUplinkBandwidthDescriptor OneAndOnlyInstance;

        public static EpsServingCellUplinkBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EpsServingCellUplinkBandwidthDescriptor()
        {
            OneAndOnlyInstance = new EpsServingCellUplinkBandwidthDescriptor();
        }
    }
}
