/*
 * Models a byte information element holding a timeslot number, an abstract composer that emits it
 * only on change, and one shared descriptor. The composer keeps the element it sent last.
 * CreateIfChanged sends a valued element when there is none yet, the last one is not in context,
 * or the byte differs. CreateOutOfContext sends a value-less element only if the last one is in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;


    /// <summary>
    /// GsmPbcchTimeslot (IE)
    /// </summary>
    public sealed partial class GsmPbcchTimeslot : InformationElement<GsmPbcchTimeslot, byte>
    {
        #region Public methods
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }


        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int without loss, so 0 to 255 map unchanged; an invalid element
            // gives null.
            return IsValid() ? (int?)Value : null;
        }
        #endregion


        #region Public properties
        /// <summary>
        /// Returns Value directly, with no IsValid test, unlike the two conversions above.
        /// </summary>
        public byte Timeslot
        {
            get
            {
                return Value;
            }
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.GsmPbcchTimeslot)]
    public abstract class GsmPbcchTimeslotComposer : Refinement.Composer.Composer
    {
        #region Fields
        /// <summary>
        /// Null until the first send, and replaced only through the private setter of
        /// LatestGsmPbcchTimeslot.
        /// </summary>
        private GsmPbcchTimeslot latestGsmPbcchTimeslot;
        #endregion


        #region Protected methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmPbcchTimeslot != null && LatestGsmPbcchTimeslot.InContext)
            {
                LatestGsmPbcchTimeslot = new GsmPbcchTimeslot(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmPbcchTimeslot);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Example: the last element is in context with timeslot 3. A value of 3 compares equal
            // and is skipped, while 4 sends a new element and makes it the latest.
            if (LatestGsmPbcchTimeslot == null || !LatestGsmPbcchTimeslot.InContext || LatestGsmPbcchTimeslot.Value.CompareTo(value) != 0)
            {
                LatestGsmPbcchTimeslot = new GsmPbcchTimeslot(utcTime, ProviderInstanceIdentity, value);
                Send(LatestGsmPbcchTimeslot);
            }
        }
        #endregion


        #region Protected properties
        protected GsmPbcchTimeslot LatestGsmPbcchTimeslot
        {
            get
            {
                return latestGsmPbcchTimeslot;
            }

            private set
            {
                latestGsmPbcchTimeslot = value;
            }
        }
        #endregion
    }

    [Description(InformationElementIdentity.GsmPbcchTimeslot)]
    [Group(GroupCategory.RadioBridgeCommon)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class GsmPbcchTimeslotDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Fields
        /// <summary>
        /// Built once during type initialization; Instance hands back this same object on every
        /// call.
        /// </summary>
        private static readonly GsmPbcchTimeslotDescriptor OneAndOnlyInstance = new GsmPbcchTimeslotDescriptor();
        #endregion


        #region Public properties
        public static GsmPbcchTimeslotDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
