/*
 * Turns uplink volume readings into information elements and describes how they are shown. Create
 * builds an element with a value, keeps it as the latest and sends it. CreateOutOfContext sends a
 * value-less element only while the latest one is in context. The element prints its raw value
 * with no unit, and the singleton descriptor registers a dB unit bounded -100 to 20, drawn in
 * green.
 */
using System.Globalization;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
// The units under the short name these descriptors give them.
using eu = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
	public sealed partial class AqmVolumeUplink : InformationElement<AqmVolumeUplink, double>
	{
		public override double? ToDouble(int key, Unit unit)
		{
            // Key and unit are ignored, and an invalid element gives null.
            return IsValid() ? Value : (double?)null;
		}

		public override string ToString(int key, Unit unit)
		{
			if (!IsValid())
			{
				return string.Empty;
			}

            // No rounding or unit suffix is applied, so -12.5 gives -12.5. Invariant culture keeps
            // a period as the decimal separator whatever the user's locale.
            return Value.ToString(CultureInfo.InvariantCulture);
		}
	}

	[ComposesInformationElement((uint)InformationElementIdentity.AqmVolumeUplink)]
	public abstract class AqmVolumeUplinkComposer : Composer
	{
        #region Construction

        protected AqmVolumeUplinkComposer()
        {
        }

		protected void Create(UtcTime utcTime, double value)
		{
            // Stored before sending so that the next CreateOutOfContext sees it.
            LatestAqmVolumeUplink = new AqmVolumeUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmVolumeUplink);
        }


		protected void CreateOutOfContext(UtcTime utcTime)
		{
            // Generate information element when out of context?
            if (LatestAqmVolumeUplink != null && LatestAqmVolumeUplink.InContext)
            {
                // Nothing is sent before the first Create. Once a value-less element replaces the
                // latest, further calls send only if that element reports InContext.
                LatestAqmVolumeUplink = new AqmVolumeUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmVolumeUplink);
            }
        }

        #endregion

        #region Member Access Methods
		protected AqmVolumeUplink LatestAqmVolumeUplink
		{
			get { return _AqmVolumeUplink; }
			private set { _AqmVolumeUplink = value; }
		}
		#endregion

        #region Data Members
        private AqmVolumeUplink _AqmVolumeUplink;
		#endregion
	}

	[Description(InformationElementIdentity.AqmVolumeUplink)]
	[MiscCategory(MiscCategory.Audio)]
	[SinglePropertyAccessor(PropertyAccessorType.UplinkAndDownlinkPacket)]
	[DataModel.MeasurementCategory(MeasurementCategory.Speech)]
	[Group(GroupCategory.Undefined)]
	[DataModel.MeasurementCategory(MeasurementCategory.Undefined)]
	public sealed partial class AqmVolumeUplinkDescriptor : ConcreteInformationElementDescriptor<double>
	{
        #region One And Only Instance ..........................

        public static AqmVolumeUplinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

		private static readonly AqmVolumeUplinkDescriptor OneAndOnlyInstance;
		#endregion

        #region InformationElementDescriptor Members

        protected sealed override void OnAddUnits()
		{
		    // The bounds -100 to 20 match the single green range set in OnPrepareUnit.
		    Add(eu.dB, -100, 20, UnitOptions.Time | UnitOptions.Values);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
		    unitDescriptor.ValueRange.Set(-100, 20, System.Windows.Media.Colors.Green);
		}
		#endregion

        #region Construction .......................................

        static AqmVolumeUplinkDescriptor()
        {
            OneAndOnlyInstance = new AqmVolumeUplinkDescriptor();
        }
        #endregion
	}
}
