/*
 * Defines the full serving-cell GSM signal strength element and its singleton descriptor, and
 * converts the element to and from a contract that carries a nullable Double. The descriptor turns
 * an incoming contract into a GsmServingSignalStrengthFull, and the element's ToContract goes the
 * other way. IsValid adds the GsmSignalStrength value's own validity to the base check. ToInt32
 * and ToString check the base and then hand formatting to the value in the requested unit.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{  
    #region Full GsmServingSignalStrength InformationElement
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryValue )]
    [Description( InformationElementIdentity.GsmServingSignalStrengthFull )]
    [MiscCategory( MiscCategory.GsmRadioMeasurement )]
    [ContractType( typeof( InformationElementContract<Nullable<Double>> ) )]
    public sealed partial class GsmServingSignalStrengthFullDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly GsmServingSignalStrengthFullDescriptor MInstance = new GsmServingSignalStrengthFullDescriptor();

        public static GsmServingSignalStrengthFullDescriptor Instance
        {
            get { return MInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Casts to the Nullable<Double> contract named in the ContractType attribute; a
            // contract of another type throws InvalidCastException.
            return new GsmServingSignalStrengthFull( (InformationElementContract<Nullable<Double>>)informationElementContract );
        }
    }

    public sealed partial class GsmServingSignalStrengthFull : InformationElement<GsmServingSignalStrengthFull, GsmSignalStrength>
    {
        public override Boolean IsValid( Int32 key, Unit unit )
        {
            // Both conditions must hold: the base check comes first, then the measurement's own
            // IsValid flag.
            if( base.IsValid( key, unit ) )
            {
                return this.Value.IsValid;
            }
            else
            {
                return false;
            }
        }

        public override Nullable<Int32> ToInt32( Int32 key, Unit unit )
        {
            if( base.IsValid( key, unit ) )
            {
                var result = this.Value.ToInt16( unit );

                // The value's conversion can yield no number, and in that case the method returns
                // null rather than a default.
                if( result.HasValue )
                {
                    return result.Value;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        public override String ToString( Int32 key, Unit unit )
        {
            if( base.IsValid( key, unit ) )
            {
                return this.Value.ToString( unit );
            }
            else
            {
                return String.Empty;
            }
        }

        #region Contract

        /// <summary>
        /// Contract type specific to the information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The value is supplied through a lambda that converts to dBm, so the contract's
            // number is in dBm whatever unit callers pass to ToInt32 or ToString.
            return new InformationElementContract<Nullable<Double>>( this, () => base.Value.ToDouble( Unit.dBm ) );
        }

        #endregion
    }

    #endregion
}
