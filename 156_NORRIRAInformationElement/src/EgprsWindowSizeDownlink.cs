/*
 * Models an integer information element, an abstract composer that emits it, and one shared
 * descriptor. The composer remembers the last element it sent. CreateIfChanged sends a new element
 * carrying the value when there is no previous element, the previous one is not in context, or its
 * value differs. CreateOutOfContext sends an element built without a value, but only when the
 * previous one is in context. Both conversions ignore key and unit and yield null or an empty
 * string when IsValid fails.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;


    /// <summary>
    /// EgprsWindowSizeDownlink (IE)
    /// </summary>
    public sealed partial class EgprsWindowSizeDownlink : InformationElement<EgprsWindowSizeDownlink, int>
    {
        #region Public methods
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast to int? lets the conditional return null for an invalid element.
            return IsValid() ? (int?)Value : null;
        }


        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits independent of the thread's locale.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.EgprsWindowSizeDownlink)]
    public abstract class EgprsWindowSizeDownlinkComposer : Refinement.Composer.Composer
    {
        #region Fields
        private EgprsWindowSizeDownlink latestEgprsWindowSizeDownlink;
        #endregion


        #region Protected methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element, or when the latest element already reports
            // that it is not in context.
            if (LatestEgprsWindowSizeDownlink != null && LatestEgprsWindowSizeDownlink.InContext)
            {
                LatestEgprsWindowSizeDownlink = new EgprsWindowSizeDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestEgprsWindowSizeDownlink);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The null test must come first so that InContext and Value are never read on a
            // missing element. Example: with 96 in context, a new value of 96 gives CompareTo 0
            // and nothing is sent, while 128 is sent.
            if (LatestEgprsWindowSizeDownlink == null || !LatestEgprsWindowSizeDownlink.InContext || LatestEgprsWindowSizeDownlink.Value.CompareTo(value) != 0)
            {
                LatestEgprsWindowSizeDownlink = new EgprsWindowSizeDownlink(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEgprsWindowSizeDownlink);
            }
        }
        #endregion


        #region Protected properties
        protected EgprsWindowSizeDownlink LatestEgprsWindowSizeDownlink
        {
            get
            {
                return latestEgprsWindowSizeDownlink;
            }

            private set
            {
                latestEgprsWindowSizeDownlink = value;
            }
        }
        #endregion

        /// <summary>
        /// Maps the coded window size in steps of 32 from 64: code 0 gives 64, 1 gives 96 and 5
        /// gives 224. The largest byte, 255, gives 8224, well inside int.
        /// </summary>
        protected static int ConvertEgprsWindowSizeEnumToRealSize(byte egprsWindowSize)
        {
            int realSize = 64 + 32 * egprsWindowSize;
            return realSize;
        }
    }

    [Description(InformationElementIdentity.EgprsWindowSizeDownlink)]
    [Group(GroupCategory.RadioBridgeDownlink)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class EgprsWindowSizeDownlinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields
        private static readonly EgprsWindowSizeDownlinkDescriptor OneAndOnlyInstance = new EgprsWindowSizeDownlinkDescriptor();
        #endregion


        #region Public properties
        public static EgprsWindowSizeDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
