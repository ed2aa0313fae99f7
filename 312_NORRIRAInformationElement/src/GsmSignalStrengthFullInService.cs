/*
 * Defines the GSM full signal strength element that is reported only while in service, its
 * singleton descriptor, and an abstract composer base that publishes the element. A derived
 * composer calls Create with each new GsmSignalStrength, and CreateOutOfContext when the value
 * stops applying. Both methods record the element in LatestGsmSignalStrengthFullInService before
 * sending it, and that property is the only state they share. The element's ToString and ToInt32
 * return an empty string or null whenever IsValid fails for the key and unit.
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
    #region Full GsmSignalStrengthFullInService InformationElement
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryValue )]
    [Description( InformationElementIdentity.GsmSignalStrengthFullInService )]
    [MiscCategory( MiscCategory.GsmRadioMeasurement )]
    public sealed partial class GsmSignalStrengthFullInServiceDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly GsmSignalStrengthFullInServiceDescriptor m_instance = new GsmSignalStrengthFullInServiceDescriptor();

        public static GsmSignalStrengthFullInServiceDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    public sealed partial class GsmSignalStrengthFullInService : InformationElement<GsmSignalStrengthFullInService, GsmSignalStrength>
    {
        public override String ToString( Int32 key, Unit unit )
        {
            if( !this.IsValid( key, unit ) )
            {
                return String.Empty;
            }

            return this.Value.ToString( unit );
        }

        public override Nullable<Int32> ToInt32( Int32 key, Unit unit )
        {
            if( !this.IsValid( key, unit ) )
            {
                return null;
            }

            var result = this.Value.ToInt16( unit );
            // A valid element can still convert to no number in the requested unit, and that case
            // also yields null.
            if( !result.HasValue )
            {
                return null;
            }

            return result.Value;
        }
    }

    /// <summary>
    /// Specifies that this is the signature of a composer which serves information elements representing the 
    /// derived GsmSignalStrengthFullInService information element. The value of
    /// this information element is determined by the Serving C0 Signal Strength but is 
    /// valid only if the UE is in service.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.GsmSignalStrengthFullInService )]
    public abstract class GsmSignalStrengthFullInServiceComposer : Composer
    {
        protected GsmSignalStrengthFullInServiceComposer()
        {
        }

        protected void Create( UtcTime utcTime, GsmSignalStrength value )
        {
            // Recording the element here is what lets CreateOutOfContext later see that a context
            // is open.
            LatestGsmSignalStrengthFullInService = new GsmSignalStrengthFullInService( utcTime, this.ProviderInstanceIdentity, value );
            Send( LatestGsmSignalStrengthFullInService );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // Nothing is sent before the first Create. A repeated call sends again only if the
            // value-less element stored by the earlier call reports InContext.
            if( LatestGsmSignalStrengthFullInService != null && LatestGsmSignalStrengthFullInService.InContext )
            {
                LatestGsmSignalStrengthFullInService = new GsmSignalStrengthFullInService( utcTime, this.ProviderInstanceIdentity );
                Send( LatestGsmSignalStrengthFullInService );
            }
        }

        /// <summary>
        /// Derived composers can read this property, but it is set only by Create and
        /// CreateOutOfContext, so it holds the last element sent.
        /// </summary>
        protected GsmSignalStrengthFullInService LatestGsmSignalStrengthFullInService
        {
            get;
            private set;
        }
    }

    #endregion
}
