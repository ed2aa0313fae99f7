/*
 * Describes the EVDO reverse rate access network limit element as a single explicit property,
 * exposed through one shared instance. Its default unit is kilobits per second, bounded from 0 to
 * 1800.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.Handoff)]
    [SinglePropertyAccessor(PropertyAccessorType.Explicit)]
    [Description(InformationElementIdentity.EvdoReverseRateAccessNetworkLimit)]
    public sealed partial class EvdoReverseRateAccessNetworkLimitDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once at type initialization, and Instance hands out only this object.
        /// </summary>
        private static readonly EvdoReverseRateAccessNetworkLimitDescriptor OneAndOnlyInstance = new EvdoReverseRateAccessNetworkLimitDescriptor();

        public static EvdoReverseRateAccessNetworkLimitDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.KilobitPerSecond, 0, 1800, UnitOptions.DefaultForMainProperty);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keeps the prepared unit range equal to the 0 to 1800 bounds registered in
            // OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 1800);
        }
    }
 }
