using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// composes RSSI per uarfcn related info elements
    /// </summary>
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaRssiScanUarfcn)]
    public abstract class TdscdmaRssiScanUarfcnComposer : Composer
    {
        private TdscdmaRssiScanUarfcn tdscdmaRssiScanUarfcn;

        protected void Create(UtcTime utcTime, IEnumerable<Uarfcn> value)
        {
            LatestTdscdmaRssiScanUarfcn = new TdscdmaRssiScanUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRssiScanUarfcn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaRssiScanUarfcn))
            {
                LatestTdscdmaRssiScanUarfcn = new TdscdmaRssiScanUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRssiScanUarfcn);
            }
        }

        /// <summary>
        /// gets and sets LatestTdscdmaRssiScanUarfcn
        /// </summary>
        protected TdscdmaRssiScanUarfcn LatestTdscdmaRssiScanUarfcn 
        { 
            get { return tdscdmaRssiScanUarfcn; }
            private set { tdscdmaRssiScanUarfcn = value; } 
        }
    }

    /// <summary>
    /// Descriptor of the RSSI scan per uarfcn
    /// </summary>
    [Description((int)InformationElementIdentity.TdscdmaRssiScanUarfcn)]
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [MultiplePropertyAccessor(PropertyAccessorType.Classical, (int)InformationElementDimensionIdentity.Carrier)]
    [RadioTechnology(RadioTechnology.TD_SCDMA)]
    public sealed partial class TdscdmaRssiScanUarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaRssiScanUarfcnDescriptor OneAndOnlyInstance = new TdscdmaRssiScanUarfcnDescriptor();
                
        /// <summary>
        /// gets the only instance of this type
        /// </summary>
        public static TdscdmaRssiScanUarfcnDescriptor Instance { get { return OneAndOnlyInstance; } }
        

        /// <summary>
        /// creates a InformationElement from a contract
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>the information element created from contract</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new TdscdmaRssiScanUarfcn((InformationElementContract<Int16?[]>)contract);
        }

        /// <summary>
        /// adds logical units
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 16383, UnitOptions.Primary | UnitOptions.Scaling);
        }
        
        /// <summary>
        /// gives opportunity to set options like IValueRange unit Descriptors, localization of units etc.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383);
        }

    }
}
