using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentityAttribute((ProducerIdentity)ProducerIdentityId.BaseProducerId)]
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.EquipmentDisconnect)]
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.AmrCodecUsageDownlink)]
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.GsmAmrActiveSetCodecDownlink)]
    public sealed class GsmAmrActiveSetCodecUsageDownlinkComposer : NORRIRA.InformationElement.GsmAmrActiveSetCodecUsageDownlinkComposer
    {
        /// <summary>
        /// Null until the first GsmAmrActiveSetCodecDownlink arrives. EquipmentDisconnect does not
        /// clear it, so the last active set survives a disconnect.
        /// </summary>
        private GsmAmrActiveSetCodecDownlink gsmAmrActiveSetCodecDownlink = null;   ///< Confirmed codec list for active codec set

        /// <summary>
        /// Overriding the controlling activate method, starting the required underlying state machine.
        /// </summary> 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(   // Start the composer's state machine. Choice between all possible initial messages     
                ComposerTaskBuilder.Receive<AmrCodecUsageDownlink>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.AmrCodecUsageDownlink);
                    },
                    OnAmrCodecUsageDownlink),
                ComposerTaskBuilder.Receive<GsmAmrActiveSetCodecDownlink>( // wait for InformationElement to contain 'GsmAmrActiveSetCodecDownlink'
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.GsmAmrActiveSetCodecDownlink);
                    },
                    OnGsmAmrActiveSetCodecDownlink),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>( // wait for InformationElement to contain 'EquipmentDisconnect'
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.EquipmentDisconnect);
                    },
                    OnEquipmentDisconnect)
                );
        }

        /// <summary>
        /// Overriding the controolling OnCreateDefault method, activating a new instance of this class.
        /// </summary> 

        protected override IComposer OnCreateDefault()
        {
            return new GsmAmrActiveSetCodecUsageDownlinkComposer();
        }

        /// <summary>
        /// Handles the AmrCodecUsageDownlink message, creating the usage per active set slot.
        /// </summary>
        /// <param name="usageIe"></param>
        private void OnAmrCodecUsageDownlink(AmrCodecUsageDownlink usageIe)
        {
            // Usage is produced only when both the stored active set and the usage message are in
            // context. Otherwise the message is dropped and no entry is created.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(gsmAmrActiveSetCodecDownlink) && usageIe.InContext)
            {
                // Make sure that the value sent to base Create method contains 
                // a value for each potential Active set slot, or NaN value.
                List<PercentageValue> setCodecCountList = new List<PercentageValue>();
                // Exactly one entry is added per active set slot, in slot order, so the output
                // length always equals the active set count.
                for ( int j = 0; j < gsmAmrActiveSetCodecDownlink.Value.Count; j++ )
                {
                    bool success = false;

                    int? percent = gsmAmrActiveSetCodecDownlink.ToInt32( j );
                    if ( percent != null )
                    {
                        double? actProb = usageIe.ToDouble( percent.Value, Unit.Percent );
                        if ( actProb != null )
                        {
                            setCodecCountList.Add( new PercentageValue( actProb.Value, Unit.Percent ) );
                            success = true;
                        }
                    }
                    // A slot with no value, or with no usage for its value, gets a 0.0 placeholder
                    // with Unit.Invalid. Later slots therefore keep their positions. For example,
                    // with 4 slots and no usage for slot 2, the result is [a, b, invalid, d],
                    // still 4 entries.
                    if ( success == false )
                    {
                        setCodecCountList.Add( new PercentageValue( 0.0d, Unit.Invalid ) );
                    }
                }

                // The list is handed on read-only so its slot order cannot be changed after
                // creation.
                Create( usageIe.UtcTime, setCodecCountList.AsReadOnly() );
            }
        }

        /// <summary>
        /// Handles the GsmAmrActiveSetCodecDownlink message.
        /// </summary>
        /// <param name="ie"></param>
        private void OnGsmAmrActiveSetCodecDownlink(GsmAmrActiveSetCodecDownlink ie)
        {
            // A new active set replaces the old one. The out-of-context entry ends the output
            // produced under the previous set at this message's time.
            gsmAmrActiveSetCodecDownlink = ie;
            CreateOutOfContext(ie.UtcTime);     // Create composed entry outside call
        }

        /// <summary>
        /// Handles the EquipmentDisconnect message.
        /// It will terminate applicable output from the composer.
        /// </summary>
        /// <param name="ie"></param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // An invalid disconnect is ignored. In either case the stored active set is kept.
            if( ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
