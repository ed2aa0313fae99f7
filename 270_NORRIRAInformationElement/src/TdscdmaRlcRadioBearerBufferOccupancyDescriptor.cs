/*
 * Describes RLC radio bearer buffer occupancy. Its contract carries an Int32 array, its accessor
 * is spread over the RowFile dimension, and each value is an Int32 count. The overrides rebuild
 * the element from a contract, register Count as its unit, and set the value range for that unit.
 * A single shared instance is exposed.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using RB = NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.TdscdmaRlcRadioBearerBufferOccupancy )]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.RadioBearer )]
    [ContractType( typeof( InformationElementContract<Int32[]> ) )]
    [MultiplePropertyAccessor( PropertyAccessorType.MainGroup, RB.InformationElementDimensionIdentity.RowFile )]
    public sealed partial class TdscdmaRlcRadioBearerBufferOccupancyDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Created once by the static initializer; Instance returns this same object.
        /// </summary>
        static readonly TdscdmaRlcRadioBearerBufferOccupancyDescriptor onlyInstance = new TdscdmaRlcRadioBearerBufferOccupancyDescriptor();

        public static TdscdmaRlcRadioBearerBufferOccupancyDescriptor Instance { get { return onlyInstance; } }

        #region InformationElementDescriptor Overrides

        /// <summary>
        /// The ContractType attribute names the contract type. Any other contract type makes the
        /// explicit cast throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract( NORRIRA.Domain.Refinement.Contract.InformationElementContract contract )
        {
            return new TdscdmaRlcRadioBearerBufferOccupancy( (InformationElementContract<Int32[]>)contract );
        }

        //-------------------------------------------------------------------------------------

        protected override void OnAddUnits()
        {
            // Count is the only unit added here, so it is also the unit used by default.
            Add( Unit.Count, UnitOptions.IsDefault ); // guess: Unit.Unit (a bare count of units) can not stand in the Unit enum
        }

        //-------------------------------------------------------------------------------------

        protected override void OnPrepareUnit( UnitDescriptor<Int32> unitDescriptor )
        {
            // The bounds 0 and 65535 span an unsigned 16-bit number.
            unitDescriptor.ValueRange.Set( 0, 65535 );
        }

        #endregion
    }
}
