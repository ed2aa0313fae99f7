/*
 * Turns uplink score readings into information elements and describes how they are shown,
 * mirroring the downlink score code. Create builds an element with a value, keeps it as the latest
 * and sends it. CreateOutOfContext sends a value-less element only while the latest one is in
 * context. The element prints one optional decimal and a MOS suffix, and the singleton descriptor
 * registers one dB unit bounded 0 to 5, split into four quality bands.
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
    public sealed partial class FrequentAqmScoreUplink : InformationElement<FrequentAqmScoreUplink, double>
    {
        /// <summary>
        /// Key and unit are ignored, and the result is null whenever IsValid fails.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value : (double?)null;
        }

        public override string ToString(int key, Unit unit)
		{
			string s = string.Empty;

			if (IsValid())
			{
                // Rounds to at most one decimal, so 1.04 gives "1 MOS" and 2.76 gives "2.8 MOS".
                s = string.Format(CultureInfo.InvariantCulture, "{0:0.# MOS}", Value);
			}

			return s;
		}

	}

	[ComposesInformationElement((uint)InformationElementIdentity.FrequentAqmScoreUplink)]
	public abstract class FrequentAqmScoreUplinkComposer : Composer
	{
        #region Construction

        protected FrequentAqmScoreUplinkComposer()
        {
        }

		protected void Create(UtcTime utcTime, double value)
		{            
            // Kept as the latest before sending so that CreateOutOfContext can test it.
            LatestFrequentAqmScoreUplink = new FrequentAqmScoreUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestFrequentAqmScoreUplink);
        }


		protected void CreateOutOfContext(UtcTime utcTime)
		{
            // Both checks must pass: with no earlier Create nothing is sent, and a latest element
            // that is not in context suppresses a repeat.
            if (LatestFrequentAqmScoreUplink != null && LatestFrequentAqmScoreUplink.InContext)
            {
                LatestFrequentAqmScoreUplink = new FrequentAqmScoreUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestFrequentAqmScoreUplink);
            }
        }
		#endregion

        #region Member Access Methods

		protected FrequentAqmScoreUplink LatestFrequentAqmScoreUplink
		{
			get { return _FrequentAqmScoreUplink; }
			private set { _FrequentAqmScoreUplink = value; }
		}
		#endregion

        #region Data Members
        private FrequentAqmScoreUplink _FrequentAqmScoreUplink;
        #endregion
	}

	[Description(InformationElementIdentity.FrequentAqmScoreUplink)]
	[MiscCategory(MiscCategory.Audio)]
	[SinglePropertyAccessor(PropertyAccessorType.UplinkAndDownlinkPacket)]
	[DataModel.MeasurementCategory(MeasurementCategory.Speech)]
	[Group(GroupCategory.Undefined)]
	[DataModel.MeasurementCategory(MeasurementCategory.Undefined)]
	public sealed partial class FrequentAqmScoreUplinkDescriptor : ConcreteInformationElementDescriptor<double>
	{
        #region One And Only Instance...............................

        /// <summary>
        /// Always the instance built by the static constructor.
        /// </summary>
        public static FrequentAqmScoreUplinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

		private static readonly FrequentAqmScoreUplinkDescriptor OneAndOnlyInstance;
		#endregion

	    #region InformationElementDescriptor Members

        protected sealed override void OnAddUnits()
        {
            // Registers the dB unit with bounds 0 to 5 and with the Time and Values options
            // combined.
            Add(eu.dB, 0, 5, UnitOptions.Time | UnitOptions.Values);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 5);
            // The bands adjoin at 1.5, 2.5 and 3.5 and together cover the whole 0 to 5 range, so
            // 3.8 lies in Excellent.
            unitDescriptor.ValueRange.AddSubRange(0, 1.5, "Bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, "Fair", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(3.5, 5, "Excellent", Colors.Green);
        }
        #endregion

        #region Construction ........................................

        static FrequentAqmScoreUplinkDescriptor()
        {
            // Runs once for the type, so every caller of Instance shares this object.
            OneAndOnlyInstance = new FrequentAqmScoreUplinkDescriptor();
        }
        #endregion
	}
}
