/*
 * Defines the GSM sub signal strength element that is reported only while in service, its
 * singleton descriptor, and an abstract composer base that emits it. Derived composers call Create
 * for each new GsmSignalStrength and CreateOutOfContext when the reading stops applying. Both
 * methods store the new element in LatestGsmSignalStrengthSubInService and then send it, so that
 * property decides whether an out-of-context element is due. The element returns an empty string
 * or null from ToString and ToInt32 unless IsValid passes for the key and unit.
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
    #region Sub GsmSignalStrengthSubInService InformationElement
    [SinglePropertyAccessor( PropertyAccessorType.PrimaryValue )]
    [Description( InformationElementIdentity.GsmSignalStrengthSubInService )]
    [MiscCategory( MiscCategory.GsmRadioMeasurement )]
    public sealed partial class GsmSignalStrengthSubInServiceDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// We only have one that does not require a duplicate identity. 
        /// </summary>
        private static readonly GsmSignalStrengthSubInServiceDescriptor m_instance = new GsmSignalStrengthSubInServiceDescriptor();

        public static GsmSignalStrengthSubInServiceDescriptor Instance
        {
            get { return m_instance; }
        }
    }

    public sealed partial class GsmSignalStrengthSubInService : InformationElement<GsmSignalStrengthSubInService, GsmSignalStrength>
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
            // Passing IsValid does not guarantee a number in the requested unit; a missing
            // conversion result is returned as null.
            if( !result.HasValue )
            {
                return null;
            }

            return result.Value;
        }
    }

    /// <summary>
    /// Specifies that this is the signature of a composer which serves information elements representing the 
    /// derived GsmSignalStrengthSubInService information element. The value of
    /// this information element is determined by the Serving C0 Signal Strength SubMeasurement but is 
    /// valid only if the UE is in service.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.GsmSignalStrengthSubInService )]
    public abstract class GsmSignalStrengthSubInServiceComposer : Composer
    {
        protected GsmSignalStrengthSubInServiceComposer()
        {
        }

        protected void Create( UtcTime utcTime, GsmSignalStrength value )
        {
            // Storing the element before sending gives CreateOutOfContext the state it needs to
            // tell whether a context is open.
            LatestGsmSignalStrengthSubInService = new GsmSignalStrengthSubInService( utcTime, this.ProviderInstanceIdentity, value );
            Send( LatestGsmSignalStrengthSubInService );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            // If Create has never run, or the last element sent is not in context, there is no
            // context to leave and nothing is sent.
            if( LatestGsmSignalStrengthSubInService != null && LatestGsmSignalStrengthSubInService.InContext )
            {
                LatestGsmSignalStrengthSubInService = new GsmSignalStrengthSubInService( utcTime, this.ProviderInstanceIdentity );
                Send( LatestGsmSignalStrengthSubInService );
            }
        }

        /// <summary>
        /// Derived composers can read this property, but only Create and CreateOutOfContext set it,
        /// so it reflects the last element sent.
        /// </summary>
        protected GsmSignalStrengthSubInService LatestGsmSignalStrengthSubInService
        {
            get;
            private set;
        }
    }

    #endregion
}
