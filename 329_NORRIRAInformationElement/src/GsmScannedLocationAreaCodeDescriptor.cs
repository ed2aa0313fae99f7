/*
 * Describes the GSM scanned location area code element as scan data with a get-only group
 * accessor. It supplies one shared descriptor instance, turns int?[] contracts back into
 * GsmScannedLocationAreaCode objects, and defines a single undefined unit. OnAddUnits registers
 * that unit with raw values from 0 to 0xFFFF (65535), and OnPrepareUnit applies the same bounds to
 * the unit descriptor, so the two ranges must be changed together.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Definition, GSM information element.
    /// <para>
    /// Purpose, GSM information element.
    /// </para>
    /// <para>
    /// Usage, GSM information element.
    /// </para>
    /// </summary>
    [ MeasurementCategory(MeasurementCategory.ScanData), RadioTechnology(RadioTechnology.Gsm), MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.Group), ContractType(typeof(InformationElementContract<int?[]>)), Description(NorriraElementIdentity.GsmScannedLocationAreaCode)]
    public sealed partial class GsmScannedLocationAreaCodeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Singleton Pattern
        static GsmScannedLocationAreaCodeDescriptor()
        {
            // Runs once before the first use of the type, so every read of Instance gets this
            // object.
            OneAndOnlyInstance = new GsmScannedLocationAreaCodeDescriptor();
        }
        ///<summary>Identifies the one and only GsmScannedLocationAreaCodeDescriptor instance</summary>
        public static GsmScannedLocationAreaCodeDescriptor Instance 
        { 
            get 
            { 
                return OneAndOnlyInstance; 
            }
        }
        private static readonly GsmScannedLocationAreaCodeDescriptor OneAndOnlyInstance;
        #endregion

        #region Information Element Descriptor Implementation
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires the InformationElementContract<int?[]> named in the ContractType
            // attribute; any other contract type throws InvalidCastException.
            return new GsmScannedLocationAreaCode((InformationElementContract<int?[]>)contract);
        }
        
        /// <summary>
        /// Here actual units are defined for specific IE.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Undefined, 0, 0xFFFF, UnitOptions.Raw | UnitOptions.ValueRange);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 0xFFFF);
        }
        #endregion
    }
}
