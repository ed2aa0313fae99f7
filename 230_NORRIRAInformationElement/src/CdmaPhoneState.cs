using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region CdmaPhoneState

    /// <summary>
    /// Represents CDMA phone state.
    /// </summary>
    public sealed partial class CdmaPhoneState : InformationElement<CdmaPhoneState, CdmaPhoneStateValue>
    {
        #region Public Methods

        /// <summary>
        /// Return the value as an integer.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid()
                ? new int?((int)Value)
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
            if(IsValid())
            {
                return Value.ToString();
            }

            return string.Empty;
        }

        #endregion
    }
    #endregion

    [ComposesInformationElement(InformationElementIdentity.CdmaPhoneStateId)]
    public abstract class CdmaPhoneStateComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Latest state
        /// </summary>
        private CdmaPhoneState _latest;

        #endregion

        #region Constructors

        protected CdmaPhoneStateComposer()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates Out of context
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaPhoneState != null && LatestCdmaPhoneState.InContext)
            {
                LatestCdmaPhoneState = new CdmaPhoneState(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaPhoneState);
            }
        }
       
        /// <summary>
        /// Creates if changed
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        /// <param name="value">Cdma phone value</param>
        protected void CreateIfChanged(UtcTime utcTime, CdmaPhoneStateValue value)
        {
            if (LatestCdmaPhoneState == null  || 
                !LatestCdmaPhoneState.InContext ||
                LatestCdmaPhoneState.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Latest CDMA phone state
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState
        {
            get { return _latest; }
            private set { _latest = value; }
        }

        #endregion

        #region Private Methods

        private void Create(UtcTime utcTime, CdmaPhoneStateValue value)
        {
            LatestCdmaPhoneState = new CdmaPhoneState(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaPhoneState);
        }

        #endregion
    }

    /// <summary>
    /// CDMA Phone State Descriptor
    /// </summary>
    [Description(InformationElementIdentity.CdmaPhoneStateId)]
    [MeasurementCategory(MeasurementCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1X)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaEVDO)]
    [MiscCategory(MiscCategory.ReadOnly | MiscCategory.AutomaticallyCreated | MiscCategory.GenericMessageType)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class CdmaPhoneStateDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Fields

        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly CdmaPhoneStateDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the one and only instance
        /// </summary>
        public static CdmaPhoneStateDescriptor Instance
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
            base.Add(Unit.None, 0, 3, UnitOptions.Default | UnitOptions.Inclusive);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Called when units have been added to the information element descriptor. Prepare units by setting value ranges etc.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor to prepare</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 3);
        }
        #endregion

        /// <summary>
        /// Static constructor
        /// </summary>
        static CdmaPhoneStateDescriptor()
        {
            OneAndOnlyInstance = new CdmaPhoneStateDescriptor();
        }
    }
}
