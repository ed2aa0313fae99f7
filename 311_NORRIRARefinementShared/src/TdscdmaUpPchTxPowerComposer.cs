/*
 * For TD-SCDMA UpPCH transmit power, receives equipment disconnect events through BaseComposerTask
 * and marks the value out of context at the time of the event.
 */
#region Using Directives


using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

#endregion

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency( InformationElementIdentity.EquipmentDisconnect )]
    public abstract class TdscdmaUpPchTxPowerComposer : NORRIRA.InformationElement.TdscdmaUpPchTxPowerComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), OnEquipmentDisconnect );
            }
        }

        /// <summary>
        /// Virtual, so subclasses can change how a disconnect is handled.
        /// </summary>
        protected virtual void OnEquipmentDisconnect( EquipmentDisconnect ie )
        {
            CreateOutOfContext( ie.UtcTime );
        }
    }
}
