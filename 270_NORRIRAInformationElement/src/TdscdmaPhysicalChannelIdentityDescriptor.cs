/*
 * Describes the physical-channel-identity element: TD-SCDMA, read by index for analysis, in the
 * channelization category. The shared Instance registers N_A as the only and default unit and
 * gives it a range from 0 to 47 in green.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaPhysicalChannelIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Analysis, InformationElementDimensionIdentity.Index)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(MiscCategory.Channelization)]
    public sealed partial class TdscdmaPhysicalChannelIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization; Instance returns this object on every call.
        /// </summary>
        private static readonly TdscdmaPhysicalChannelIdentityDescriptor OneAndOnlyInstance = new TdscdmaPhysicalChannelIdentityDescriptor();

        public static TdscdmaPhysicalChannelIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.N_A, UnitOptions.IsDefault);
        }

        /// <summary>
        /// The lower bound here is 0, while the code-number descriptor starts at 1.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 47, Colors.Green);
        }
    }
}
