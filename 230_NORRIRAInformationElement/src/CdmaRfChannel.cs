using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using UtcTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.InformationElement
{
    #region CdmaRfChannel

    /// <summary>
    /// CDMA RF Channel 
    /// </summary>
    public sealed partial class CdmaRfChannel : InformationElement<CdmaRfChannel, short> 
    {
        /// <summary>
        /// Return the value as an integer.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid()
                ? new int?(this.Value)
                : null;
        }
        
        /// <summary>
        /// Returns a text representation of the value.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
    #endregion

    /// <summary>
    /// CDMA RF channel composer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaRfChannelId)]
    public abstract class CdmaRfChannelComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Latest state
        /// </summary>
        private CdmaRfChannel _latestCdmaRfChannel;

        #endregion

        #region Constructors

        protected CdmaRfChannelComposer()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates if out of context
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaRfChannel != null)
            {
                if (LatestCdmaRfChannel.InContext)
                {
                    LatestCdmaRfChannel = new CdmaRfChannel(utcTime, ProviderInstanceIdentity);
                    this.Send(LatestCdmaRfChannel);
                }
            }
        }

        /// <summary>
        /// Creates if changed
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        /// <param name="value">CDMA RF channel value</param>
        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            if (LatestCdmaRfChannel == null || !LatestCdmaRfChannel.InContext ||
                LatestCdmaRfChannel.Value != value)
            {
                LatestCdmaRfChannel = new CdmaRfChannel(utcTime, ProviderInstanceIdentity, value);
                this.Send(LatestCdmaRfChannel);
            }
        }

        /// <summary>
        /// Latest CDMA Channel RF state
        /// </summary>
        protected CdmaRfChannel LatestCdmaRfChannel
        {
            get { return _latestCdmaRfChannel; }
            private set { _latestCdmaRfChannel = value; }
        }

        #endregion
    }

    /// <summary>
    /// CDMA RF Channel Descriptor
    /// </summary>
    [Description(InformationElementIdentity.CdmaRfChannelId)]
    [MeasurementCategory(MeasurementCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1X)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaEVDO)]
    [MiscCategory(MiscCategory.ReadOnly | MiscCategory.AutomaticallyCreated | MiscCategory.GenericMessageType)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class CdmaRfChannelDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Fields

        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly CdmaRfChannelDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the one and only instance
        /// </summary>
        public static CdmaRfChannelDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Sealed Methods

        /// <summary>
        /// Called when units should be added to the this unit <see cref="Refinement.InformationElement.InformationElementDescriptor"/>.
        /// </summary>
        protected override sealed void OnAddUnits()
        {
            base.Add(Unit.None, 0, 1199, UnitOptions.Default | UnitOptions.Inclusive);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Called when units have been added to the information element descriptor. Prepare units by setting value ranges etc.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor to prepare</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1199);
        }

        #endregion

        /// <summary>
        /// Static constructor
        /// </summary>
        static CdmaRfChannelDescriptor()
        {
            OneAndOnlyInstance = new CdmaRfChannelDescriptor();
        }
    }
}
