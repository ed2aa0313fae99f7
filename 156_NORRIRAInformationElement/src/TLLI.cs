/*
 * Models an unsigned 32-bit information element, an abstract composer, and one shared descriptor
 * that lists both GSM and WCDMA as radio technologies. The composer keeps the latest element sent.
 * CreateIfChanged hands a differing value to the private Create, which stores and sends it.
 * CreateOutOfContext sends a value-less element only when the latest one is in context.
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
    /// TLLI (IE)
    /// </summary>
    public sealed partial class TLLI : InformationElement<TLLI, uint>
    {
        #region Public methods
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture prints the full uint range, 0 to 4294967295, as plain digits; an
            // invalid element gives an empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.TLLI)]
    public abstract class TLLIComposer : Refinement.Composer.Composer
    {
        #region Fields
        private TLLI latestTLLI;
        #endregion


        #region Protected methods
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestTLLI != null && LatestTLLI.InContext)
            {
                LatestTLLI = new TLLI(utcTime, ProviderInstanceIdentity);
                Send(LatestTLLI);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, uint value)
        {
            // Example: the latest element is in context and holds 100. A value of 100 gives
            // CompareTo 0 and is skipped, while 101 is sent. With no latest element, the null test
            // alone triggers a send.
            if (LatestTLLI == null || !LatestTLLI.InContext || LatestTLLI.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }
        #endregion


        #region Protected properties
        protected TLLI LatestTLLI
        {
            get
            {
                return latestTLLI;
            }

            private set
            {
                latestTLLI = value;
            }
        }
        #endregion


        #region Private methods
        private void Create(UtcTime utcTime, uint value)
        {

            LatestTLLI = new TLLI(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTLLI);
        }
        #endregion
    }

    [Description(InformationElementIdentity.TLLI)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.UInt32)]
    public sealed partial class TLLIDescriptor : ConcreteInformationElementDescriptor<uint>
    {
        #region Fields
        /// <summary>
        /// Created once at type initialization; Instance always returns this same object.
        /// </summary>
        private static readonly TLLIDescriptor OneAndOnlyInstance = new TLLIDescriptor();
        #endregion


        #region Public properties
        public static TLLIDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
