/*
 * Models an integer information element, an abstract composer that sends it when the value
 * changes, and one shared descriptor. The composer stores the element it last sent.
 * CreateIfChanged sends a valued element if there is none, the stored one is not in context, or
 * the value differs. CreateOutOfContext sends an element without a value only while the stored one
 * is in context. A static helper converts a coded byte to a window size.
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
    /// EgprsWindowSizeUplink (IE)
    /// </summary>
    public sealed partial class EgprsWindowSizeUplink : InformationElement<EgprsWindowSizeUplink, int>
    {
        #region Public methods
        public override int? ToInt32(int key, Unit unit)
        {
            // Returns null rather than a number for an invalid element; key and unit play no part.
            return IsValid() ? (int?)Value : null;
        }


        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.EgprsWindowSizeUplink)]
    public abstract class EgprsWindowSizeUplinkComposer : Refinement.Composer.Composer
    {
        #region Fields
        private EgprsWindowSizeUplink latestEgprsWindowSizeUplink;
        #endregion


        #region Protected methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no stored element there is nothing to take out of context, so nothing is sent.
            if (LatestEgprsWindowSizeUplink != null && LatestEgprsWindowSizeUplink.InContext)
            {
                LatestEgprsWindowSizeUplink = new EgprsWindowSizeUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestEgprsWindowSizeUplink);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: with a stored in-context value of 64, a new value of 64 sends nothing,
            // while 160 creates, stores and sends a new element.
            if (LatestEgprsWindowSizeUplink == null || !LatestEgprsWindowSizeUplink.InContext || LatestEgprsWindowSizeUplink.Value.CompareTo(value) != 0)
            {
                LatestEgprsWindowSizeUplink = new EgprsWindowSizeUplink(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEgprsWindowSizeUplink);
            }
        }
        #endregion


        #region Protected properties
        protected EgprsWindowSizeUplink LatestEgprsWindowSizeUplink
        {
            get
            {
                return latestEgprsWindowSizeUplink;
            }

            private set
            {
                latestEgprsWindowSizeUplink = value;
            }
        }
        #endregion

        protected static int ConvertEgprsWindowSizeEnumToRealSize(byte egprsWindowSize)
        {
            // Each step of the code adds 32 to a base of 64: code 2 gives 128 and code 3 gives
            // 160.
            int realSize = 64 + 32 * egprsWindowSize;
            return realSize;
        }
    }

    [Description(InformationElementIdentity.EgprsWindowSizeUplink)]
    [Group(GroupCategory.RadioBridgeDownlink)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class EgprsWindowSizeUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields
        /// <summary>
        /// A single instance is created at type initialization and returned by Instance.
        /// </summary>
        private static readonly EgprsWindowSizeUplinkDescriptor OneAndOnlyInstance = new EgprsWindowSizeUplinkDescriptor();
        #endregion


        #region Public properties
        public static EgprsWindowSizeUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
