/*
 * Describes the GSM scanned cell identity element as scan data. It supplies one shared descriptor
 * instance and turns int?[] contracts back into element objects through FromContract. It also
 * defines a single undefined unit whose raw values run from 0 to 0xFFFF (65535). OnAddUnits
 * registers that unit and OnPrepareUnit sets the same bounds on the unit descriptor, so the two
 * ranges have to be kept equal.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.InformationElement
{
    [ MeasurementCategory(MeasurementCategory.ScanData), RadioTechnology(RadioTechnology.Gsm), ContractType(typeof(InformationElementContract<int?[]>)), Description(NorriraElementIdentity.GsmScannedCellIdentity), MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.Group) ]
    public sealed partial class GsmScannedCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Singleton Pattern
        static GsmScannedCellIdentityDescriptor()
        {
            // The static constructor runs once, before Instance is first read, so every caller
            // gets this same object.
            OneAndOnlyInstance = new GsmScannedCellIdentityDescriptor();
        }
        ///<summary>Identifies the one and only GsmScannedCellIdentityDescriptor instance</summary>
        public static GsmScannedCellIdentityDescriptor Instance 
        { 
            get 
            { 
                return OneAndOnlyInstance; 
            }
        }
        private static readonly GsmScannedCellIdentityDescriptor OneAndOnlyInstance;
        #endregion

        #region Information Element Descriptor Implementation
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException for any contract not of type
            // InformationElementContract<int?[]>, the type named in the ContractType attribute.
            return new GsmScannedCellIdentity((InformationElementContract<int?[]>)contract);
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
