using System;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{  
    #region GSM Radio Link Timeout Composer

    /// <summary>
    /// Signifies this composer encapsulates the derivation of the GsmRadioLinkTimeoutCurrent and 
    /// GsmRadioLinkTimeoutMax information elements.
    /// </summary>
    [ComposesInformationElement( InformationElementIdentity.GsmRadioLinkTimeoutCurrent )]
    [ComposesInformationElement( InformationElementIdentity.GsmRadioLinkTimeoutMax )]
    public abstract class RadioLinkTimeoutComposer : Composer
    {
        protected RadioLinkTimeoutComposer()
        {
        }

        /// <summary>
        /// Current is sent on every call with no change check, unlike Max.
        /// </summary>
        protected void CreateGsmRadioLinkTimeoutCurrent( UtcTime utcTime, Byte value )
        {
            this.LatestGsmRadioLinkTimeoutCurrent = new GsmRadioLinkTimeoutCurrent( utcTime, this.ProviderInstanceIdentity, value );
            Send( this.LatestGsmRadioLinkTimeoutCurrent );
        }

        /// <summary>
        /// Sends an OutOfContext version of the LatestGsmRadioLinkTimeoutCurrent information element for the
        /// occasions where the RadioLinkTimeout-TIMER is authoritatively stopped. This sends an OutOfContext
        /// version of LatestGsmRadioLinkTimeoutCurrent. If LatestGsmRadioLinkTimeoutCurrent has not been
        /// created, then there is no context in which to exit and no OutOfContext versions are sent.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateGsmRadioLinkTimeoutCurrentOutOfContext( UtcTime utcTime )
        {
            // If Current was never created there is no context to leave, so nothing is sent. A
            // marker is sent only once, because the marker replaces the latest element.
            if( this.LatestGsmRadioLinkTimeoutCurrent != null && this.LatestGsmRadioLinkTimeoutCurrent.InContext )
            {
                this.LatestGsmRadioLinkTimeoutCurrent = new GsmRadioLinkTimeoutCurrent( utcTime, this.ProviderInstanceIdentity );
                Send( this.LatestGsmRadioLinkTimeoutCurrent );
            }
        }

        /// <summary>
        /// Attempts to create a new instance of the GsmRadioLinkTimeoutMax information element but only if the new value is
        /// different from the old value or no previous instance has been created.
        /// </summary>
        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        protected void CreateGsmRadioLinkTimeoutMaxIfChanged( UtcTime utcTime, Byte value )
        {
            // Returns only when a previous Max exists, is in context and holds the same value. For
            // example, with the latest Max at 20 and in context, a value of 20 sends nothing and
            // 24 sends a new Max. After a marker, 20 is sent again. The InContext test comes
            // before Value is read, so a marker's value is never compared.
            if( !( this.LatestGsmRadioLinkTimeoutMax == null || !this.LatestGsmRadioLinkTimeoutMax.InContext || this.LatestGsmRadioLinkTimeoutMax.Value != value ) )
            {
                return;
            }

            CreateGsmRadioLinkTimeoutMax( utcTime, value );
        }

        /// <summary>
        /// Sends an OutOfContext version of the LatestGsmRadioLinkTimeoutMax information element for the
        /// occasions where the RadioLinkTimeout-TIMER is authoritatively stopped. This sends an OutOfContext
        /// version of LatestGsmRadioLinkTimeoutMax. If LatestGsmRadioLinkTimeoutMax has not been
        /// created, then there is no context in which to exit and no OutOfContext versions are sent.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateGsmRadioLinkTimeoutMaxOutOfContext( UtcTime utcTime )
        {
            // A marker is sent only after an in-context Max. Repeated calls send nothing more.
            if( this.LatestGsmRadioLinkTimeoutMax != null && this.LatestGsmRadioLinkTimeoutMax.InContext )
            {
                this.LatestGsmRadioLinkTimeoutMax = new GsmRadioLinkTimeoutMax( utcTime, this.ProviderInstanceIdentity );
                Send( this.LatestGsmRadioLinkTimeoutMax );
            }
        }

        protected GsmRadioLinkTimeoutCurrent LatestGsmRadioLinkTimeoutCurrent
        {
            get;
            private set;
        }

        protected GsmRadioLinkTimeoutMax LatestGsmRadioLinkTimeoutMax
        {
            get;
            private set;
        }

        /// <summary>
        /// Private, so derived composers can publish Max only through the change check.
        /// </summary>
        private void CreateGsmRadioLinkTimeoutMax( UtcTime utcTime, Byte value )
        {
            this.LatestGsmRadioLinkTimeoutMax = new GsmRadioLinkTimeoutMax( utcTime, this.ProviderInstanceIdentity, value );
            Send( this.LatestGsmRadioLinkTimeoutMax );
        }
    }

    #endregion
}
