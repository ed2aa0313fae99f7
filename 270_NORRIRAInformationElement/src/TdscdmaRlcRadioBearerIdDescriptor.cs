/*
 * Describes the RLC radio bearer id. Its contract carries a byte array, its accessor is spread
 * over the RowFile dimension, and its values are handled as Int32. The overrides rebuild the
 * element from a contract, register Count as its only unit, and bound that unit's values. A single
 * shared instance is exposed.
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
    [Description( InformationElementIdentity.TdscdmaRlcRadioBearerId )]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.RadioBearer )]
    [ContractType( typeof( InformationElementContract<byte[]> ) )]
    [MultiplePropertyAccessor( PropertyAccessorType.MainGroup, RB.InformationElementDimensionIdentity.RowFile )]
    public sealed partial class TdscdmaRlcRadioBearerIdDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Built once when the type is initialised; Instance hands out this object on every call.
        /// </summary>
        static readonly TdscdmaRlcRadioBearerIdDescriptor onlyInstance = new TdscdmaRlcRadioBearerIdDescriptor();

        public static TdscdmaRlcRadioBearerIdDescriptor Instance { get { return onlyInstance; } }

        #region InformationElementDescriptor Overrides

        /// <summary>
        /// The cast expects the byte-array contract named by ContractType; any other contract type
        /// makes it throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract( NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract )
        {
            return new TdscdmaRlcRadioBearerId( (InformationElementContract<byte[]>)informationElementContract );
        }

        //-------------------------------------------------------------------------------------

        protected override void OnAddUnits()
        {
            // One unit is added, and it is marked as the default, so every value of this element
            // uses Count.
            this.Add( Unit.Count, UnitOptions.IsDefault ); // guess: Unit.Unit (a bare count of units) can not stand in the Unit enum
        }

        //-------------------------------------------------------------------------------------

        protected override void OnPrepareUnit( UnitDescriptor<Int32> unitDescriptor )
        {
            // Values for the Count unit are bounded from 0 to 65535, the span of an unsigned
            // 16-bit number.
            unitDescriptor.ValueRange.Set( 0, 65535 );
        }

        #endregion
    }
}
