/*
 * Describes the commanded MS power control level as a GSM element over a GsmTxPower value. Its
 * singleton descriptor sets up units and a value range in its overrides. The element's ToInt32 and
 * ToString start from null or an empty string and replace it only when IsValid passes for the key
 * and unit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{  
    #region MS PowerControl Level Commanded

    [SinglePropertyAccessor( PropertyAccessorType.PrimaryValue )]
    [Description( InformationElementIdentity.MsPowerControlLevelCommanded )]
    [RadioTechnology( RadioTechnology.Gsm )]
    [MiscCategory( MiscCategory.GsmRadioMeasurement )]
    public sealed partial class MsPowerControlLevelCommandedDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly MsPowerControlLevelCommandedDescriptor m_instance = new MsPowerControlLevelCommandedDescriptor();

        public static MsPowerControlLevelCommandedDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            // dBm is the only unit added here, flagged as having a builder and taking an argument.
            Add( Unit.dBm, UnitOptions.HasBuilder | UnitOptions.HasArgument );
        }

        protected override void OnPrepareUnit( UnitDescriptor<Byte> unitDescriptor )
        {
            // Each unit this descriptor prepares gets its range set with the bounds 0 and 39.
            unitDescriptor.ValueRange.Set( 0, 39 );
        }
    }

    public sealed partial class MsPowerControlLevelCommanded : InformationElement<MsPowerControlLevelCommanded, GsmTxPower>
    {
        public override Nullable<Int32> ToInt32( Int32 key, Unit unit )
        {
            Nullable<Int32> result = null;

            if( this.IsValid( key, unit ) )
            {
                // The conversion is left to GsmTxPower and may itself produce null.
                result = this.Value.ToInt32( unit );
            }

            return result;
        }

        public override String ToString( Int32 key, Unit unit )
        {
            String result = String.Empty;

            if( this.IsValid( key, unit ) )
            {
                result = this.Value.ToString( unit );
            }

            return result;
        }
    }

    #endregion
}
