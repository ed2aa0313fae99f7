using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using System.Windows.Media;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region CdmaRfMode

    /// <summary>
    /// Represents CDMA RF Mode.
    /// </summary>
    [System.CLSCompliant(false)]
    public sealed partial class CdmaRfMode : InformationElement<CdmaRfMode, CdmaRfModeValue>
    {
        #region Fields

        /// <summary>
        /// Text for each RF mode value
        /// </summary>
        private static readonly Dictionary<CdmaRfModeValue, string> LookupTable;

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Returns a text representation of the value.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            try
            {
                return this.IsValid(key, unit) ? Lookup(this.Value) : string.Empty;
            }
            catch (System.InvalidOperationException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Return the value as an integer.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit)
                ? new int?((int)this.Value)
                : null;
        }

        /// <summary>
        /// Convert to a contract
        /// </summary>
        /// <returns></returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte>(this, ContractValue);
        }

        #endregion

        #region Private Static Methods

        /// <summary>
        /// Static Constructor
        /// </summary>
        static CdmaRfMode()
        {
            // first, create a dictionary containing the CdmaRfModeValue and its correweponding string value
            LookupTable = new Dictionary<CdmaRfModeValue, string>();
            LookupTable.Add(CdmaRfModeValue.Invalid, "Invalid");
            LookupTable.Add(CdmaRfModeValue.Idle, "Idle");
            LookupTable.Add(CdmaRfModeValue.Idle8Ps, "Idle8Ps");
            LookupTable.Add(CdmaRfModeValue.InCall, "InCall");
            LookupTable.Add(CdmaRfModeValue.InCall8Ps, "InCall8Ps");
            LookupTable.Add(CdmaRfModeValue.ExtendedDataServiceTcpTx, "ExtendedDataServiceTcpTx");
            LookupTable.Add(CdmaRfModeValue.ExtendedDataServiceTcpRx, "ExtendedDataServiceTcpRx");
            LookupTable.Add(CdmaRfModeValue.ExtendedDataServiceTcpTxRx, "ExtendedDataServiceTcpTxRx");
            LookupTable.Add(CdmaRfModeValue.DataServiceTcpTx, "DataServiceTcpTx");
            LookupTable.Add(CdmaRfModeValue.DataServiceTcpRx, "DataServiceTcpRx");
            LookupTable.Add(CdmaRfModeValue.DataServiceTcpTxRx, "DataServiceTcpTxRx");
            LookupTable.Add(CdmaRfModeValue.DataServiceHdrTx, "DataServiceHdrTx");
            LookupTable.Add(CdmaRfModeValue.DataServiceHdrRx, "DataServiceHdrRx");
            LookupTable.Add(CdmaRfModeValue.DataServiceHdrTxRx, "DataServiceHdrTxRx");
        }

        private static string Lookup(CdmaRfModeValue value)
        {
            string result;
            return !LookupTable.TryGetValue(value, out result)
                ? string.Empty
                : result;
        }

        #endregion

        #region Private Instance Methods

        private byte ContractValue()
        {
            return (byte)(int)Value;
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// CDMA RF Mode
    /// </summary>
    [System.CLSCompliant(false)]
    [ComposesInformationElement(InformationElementIdentity.CdmaRfModeId)]
    public abstract class CdmaRfModeComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Latest state
        /// </summary>
        private CdmaRfMode _latestCdmaRfMode;

        #endregion

        #region Constructors

        protected CdmaRfModeComposer()
        {
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates only if the value has changed
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        /// <param name="value">RF mode value</param>
        protected void CreateIfChanged(UtcTime utcTime, CdmaRfModeValue value)
        {
            if (LatestCdmaRfMode != null && LatestCdmaRfMode.InContext &&
                string.Compare(LatestCdmaRfMode.Value.ToString(), value.ToString(), System.StringComparison.Ordinal) == 0)
            {
                return;
            }
            else
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Creates an out of context Cdma RF mode information element
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this information element.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaRfMode != null && LatestCdmaRfMode.InContext)
            {
                LatestCdmaRfMode = new CdmaRfMode(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaRfMode);
            }
        }

        /// <summary>
        /// Latest CDMA RF Mode IE
        /// </summary>
        protected CdmaRfMode LatestCdmaRfMode
        {
            get { return _latestCdmaRfMode; }
            private set { _latestCdmaRfMode = value; }
        }

        #endregion

        #region Private Methods 

        private void Create(UtcTime utcTime, CdmaRfModeValue value)
        {
            LatestCdmaRfMode = new CdmaRfMode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRfMode);
        }

        #endregion
    }

    /// <summary>
    /// CDMA RF Mode Identityy
    /// </summary>
    [Description(InformationElementIdentity.CdmaRfModeId)]
    [MeasurementCategory(MeasurementCategory.None)]
    [Group(GroupCategory.None)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1X)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaEVDO)]
    [MiscCategory(MiscCategory.ReadOnly | MiscCategory.AutomaticallyCreated | MiscCategory.GenericMessageType)]
    [ContractType(typeof(InformationElementContract<byte>))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class CdmaRfModeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Fields

        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly CdmaRfModeDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        /// <summary>
        /// Returns the one and only instance
        /// </summary>
        public static CdmaRfModeDescriptor Instance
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
            base.Add(Unit.None, 0, 13, UnitOptions.Default | UnitOptions.Inclusive);
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Called when units have been added to the information element descriptor. Prepare units by setting value ranges etc.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor to prepare</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 13);
            unitDescriptor.ValueRange.AddSubRange(0, 13, "All", Colors.Green);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new CdmaRfMode((InformationElementContract<byte>) contract);
        }

        #endregion

        #region Constructors

        static CdmaRfModeDescriptor()
        {
            OneAndOnlyInstance = new CdmaRfModeDescriptor();
        }
        #endregion
    }
}
