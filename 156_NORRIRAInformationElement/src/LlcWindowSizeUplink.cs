/*
 * Models a byte information element and an abstract composer that publishes it. The composer keeps
 * the last element sent. CreateIfChanged compares the new byte against it and calls the private
 * Create, which builds the element, stores it as the latest and sends it. CreateOutOfContext sends
 * a value-less element only if the latest one is in context. The conversions return null or an
 * empty string when IsValid fails, and the descriptor is one shared instance.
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
    /// LlcWindowSizeUplink (IE)
    /// </summary>
    public sealed partial class LlcWindowSizeUplink : InformationElement<LlcWindowSizeUplink, byte>
    {
        #region Public methods
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }


        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.LlcWindowSizeUplink)]
    public abstract class LlcWindowSizeUplinkComposer : Refinement.Composer.Composer
    {
        #region Fields
        private LlcWindowSizeUplink latestLlcWindowSizeUplink;
        #endregion


        #region Protected methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element, or when the latest element already reports
            // that it is not in context.
            if (LatestLlcWindowSizeUplink != null && LatestLlcWindowSizeUplink.InContext)
            {
                LatestLlcWindowSizeUplink = new LlcWindowSizeUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestLlcWindowSizeUplink);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Null is tested first so that InContext and Value are only read on an existing
            // element. An unchanged byte on an in-context element sends nothing.
            if (LatestLlcWindowSizeUplink == null || !LatestLlcWindowSizeUplink.InContext || LatestLlcWindowSizeUplink.Value.CompareTo(value) != 0)
            { 
                Create(utcTime, value);
            }
        }
        #endregion


        #region Protected properties
        protected LlcWindowSizeUplink LatestLlcWindowSizeUplink
        {
            get
            {
                return latestLlcWindowSizeUplink;
            }

            private set
            {
                latestLlcWindowSizeUplink = value;
            }
        }
        #endregion


        #region Private methods
        /// <summary>
        /// The element is stored before sending, so LatestLlcWindowSizeUplink already holds it when
        /// Send runs. This method applies no change test of its own; that is left to
        /// CreateIfChanged.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestLlcWindowSizeUplink = new LlcWindowSizeUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestLlcWindowSizeUplink);
        }
        #endregion
    }

    [Description(InformationElementIdentity.LlcWindowSizeUplink)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class LlcWindowSizeUplinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Fields
        private static readonly LlcWindowSizeUplinkDescriptor OneAndOnlyInstance = new LlcWindowSizeUplinkDescriptor();
        #endregion


        #region Public properties
        public static LlcWindowSizeUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
