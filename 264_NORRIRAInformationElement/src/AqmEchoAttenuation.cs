/*
 * Turns echo attenuation readings into information elements and describes how they are shown.
 * Composer subclasses call Create with each reading, which builds an element, keeps it as the
 * latest and sends it. CreateOutOfContext sends an element without a value, but only while the
 * latest one is in context. The element formats its value as a percentage, and the singleton
 * descriptor registers a single percentage unit bounded 0 to 100, drawn in green.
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
	public sealed partial class AqmEchoAttenuation : InformationElement<AqmEchoAttenuation, double>
	{
        /// <summary>
        /// Ignores key and unit and returns the stored value as it is, or null when the element is
        /// not valid.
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
				// The % specifier multiplies by 100 before formatting, so 0.456 gives "45.6 %" and
				// 0.5 gives "50 %". An invalid element yields an empty string.
				s = string.Format(CultureInfo.InvariantCulture, "{0:0.# %}", Value);
			}

			return s;
		}

	}

	[ComposesInformationElement((uint)InformationElementIdentity.AqmEchoAttenuation)]
	public abstract class AqmEchoAttenuationComposer : Composer
	{
        #region Construction

		protected AqmEchoAttenuationComposer()
		{
		}

		protected void Create(UtcTime utcTime, double value)
		{
            // The latest element is stored before Send so that CreateOutOfContext can later check
            // its context state.
            LatestAqmEchoAttenuation = new AqmEchoAttenuation(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmEchoAttenuation);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
            // Generate information element when out of context?
			if (LatestAqmEchoAttenuation != null && LatestAqmEchoAttenuation.InContext)
			{
				// Nothing is sent before the first Create. If the value-less element built here
				// reports InContext as false, further calls send nothing until Create is called
				// again.
				LatestAqmEchoAttenuation = new AqmEchoAttenuation(utcTime, ProviderInstanceIdentity);
				Send(LatestAqmEchoAttenuation);
			}
		}

		#endregion

        #region Member Access Methods

		protected AqmEchoAttenuation LatestAqmEchoAttenuation
		{
			get { return _AqmEchoAttenuation; }
			private set { _AqmEchoAttenuation = value; }
        }

		#endregion
       
        #region Data Members
	    private AqmEchoAttenuation _AqmEchoAttenuation;
		#endregion
	}

	[Description(InformationElementIdentity.AqmEchoAttenuation)]
	[MiscCategory(MiscCategory.Audio)]
	[SinglePropertyAccessor(PropertyAccessorType.UplinkAndDownlinkPacket)]
	[DataModel.MeasurementCategory(MeasurementCategory.Speech)]
	[Group(GroupCategory.Undefined)]
	public sealed partial class AqmEchoAttenuationDescriptor : ConcreteInformationElementDescriptor<double>
	{
        #region One And Only Instance .............................

        public static AqmEchoAttenuationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

		private static readonly AqmEchoAttenuationDescriptor OneAndOnlyInstance;
		#endregion

        #region InformationElementDescriptor Members

        protected sealed override void OnAddUnits()
	    {
		    Add(eu.Percentage, 0, 100, UnitOptions.Time | UnitOptions.Values);
	    }

	    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
	    {
	        unitDescriptor.ValueRange.Set(0, 100, System.Windows.Media.Colors.Green);
	    }
        #endregion

        #region Construction .........................................

        /// <summary>
        /// Runs once before the type is first used, so Instance always returns the same object.
        /// </summary>
        static AqmEchoAttenuationDescriptor()
        {
            OneAndOnlyInstance = new AqmEchoAttenuationDescriptor();
        }
        #endregion
	}
}
