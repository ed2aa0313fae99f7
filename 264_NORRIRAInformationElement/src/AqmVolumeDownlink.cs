/*
 * Defines a double-valued volume element, an abstract composer that builds and emits it, and its
 * descriptor. A derived composer calls Create with a reading to emit an in-context element, or
 * CreateOutOfContext to emit an element with no value. The descriptor registers a level unit
 * bounded from -100 to 20 and paints that range green.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Windows.Media;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class AqmVolumeDownlink : InformationElement<AqmVolumeDownlink, double>
    {
        /// <summary>
        /// Gives null when IsValid is false, so callers can tell a missing reading from a real 0;
        /// key and unit are ignored.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return this.IsValid() ? new double?(this.Value) : (double?)null;
        }

        /// <summary>
        /// Formats with the invariant culture, so 12.5 is always written "12.5" and never "12,5";
        /// an invalid element gives an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.Vol)]
    public abstract class AqmVolumeDownlinkComposer : Composer
    {
        /// <summary>
        /// Last element this composer emitted, null until the first Create or qualifying
        /// CreateOutOfContext.
        /// </summary>
        AqmVolumeDownlink latestAqmVolumeDownlink;
        protected AqmVolumeDownlink LatestAqmVolumeDownlink
        {
            get
            {
                return this.latestAqmVolumeDownlink;
            }
            private set
            {
                this.latestAqmVolumeDownlink = value;
            }
        }

        protected AqmVolumeDownlinkComposer()
        {
        }

        /// <summary>
        /// The element is stored before Send, so LatestAqmVolumeDownlink already points to it while
        /// Send runs and afterwards.
        /// </summary>
        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestAqmVolumeDownlink = new AqmVolumeDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestAqmVolumeDownlink);
        }

        /// <summary>
        /// Emits only if an element was sent before and it was in context; with nothing sent yet,
        /// or a latest element that is not in context, the call does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestAqmVolumeDownlink != null && this.LatestAqmVolumeDownlink.InContext)
            {
                this.LatestAqmVolumeDownlink = new AqmVolumeDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestAqmVolumeDownlink);
            }
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.GetSet)]
    [Description(InformationElementIdentity.Vol)]
    [MeasurementCategory(MeasurementCategory.Level)]
    [MeasurementCategory(MeasurementCategory.Audio)]
    [Group(GroupCategory.None)]
    [MiscCategory(MiscCategory.Advanced)]
    public sealed partial class AqmVolumeDownlinkDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static readonly AqmVolumeDownlinkDescriptor OneAndOnlyInstance;
        public static AqmVolumeDownlinkDescriptor Instance => OneAndOnlyInstance;

        static AqmVolumeDownlinkDescriptor()
        {
            OneAndOnlyInstance = new AqmVolumeDownlinkDescriptor();
        }
        protected sealed override void OnAddUnits()
        {
            // Registers Unit.Level with bounds -100 to 20 and default options.
            this.Add(Unit.Level, -100, 20, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Uses the same -100 to 20 bounds as OnAddUnits, so a change to one range belongs in
            // the other too.
            unitDescriptor.ValueRange.Set(-100, 20, Colors.Green);
        }
    }
}
