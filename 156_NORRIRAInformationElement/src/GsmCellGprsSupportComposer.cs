/*
 * Stages cell GPRS support elements when the flag changes or context is lost. A staged element is
 * published on the final compose step and then becomes the latest.
 */
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.GsmCellGprsSupport )]
    [ComposerDependency( MessageIdentity.FrameSystemInformationFhtBch )]
    public abstract class GsmCellGprsSupportComposer : Composer
    {
        private GsmCellGprsSupport informationElementToSend;

        /// <summary>
        /// Only a staged element is promoted, sent and cleared, so a repeated final compose without
        /// new input sends nothing.
        /// </summary>
        protected override void OnFinalCompose2( IIdentifiable producerInput )
        {
            //// If and when we're told, send the locally-cached value of the GSM cell GPRS Support
            //// i.e., no MessageConsumers, no SummaryStatisticsConsumers, no ThresholdExceededConsumers, just a publish

            if( informationElementToSend != null )
            {
                LatestGsmCellGprsSupport = informationElementToSend;
                Send( LatestGsmCellGprsSupport );
                informationElementToSend = null;
            }
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            //// Send an Out of Context Cell GPRS Support

            informationElementToSend = null;

            // Staged only when the latest published element is in context; otherwise the cleared
            // pending field means nothing goes out.
            if( LatestGsmCellGprsSupport != null && LatestGsmCellGprsSupport.InContext )
            {
                informationElementToSend = new GsmCellGprsSupport( utcTime, this.ProviderInstanceIdentity );
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, bool value )
        {
            // Clearing first drops any element staged earlier in the same round.
            informationElementToSend = null;

            // A change is measured against the latest published value. A first call, or one after
            // loss of context, always stages a value.
            if( LatestGsmCellGprsSupport == null || !LatestGsmCellGprsSupport.InContext || LatestGsmCellGprsSupport.Value != value )
            {
                Create( utcTime, value );
            }
        }

        protected GsmCellGprsSupport LatestGsmCellGprsSupport { get; private set; }

        private void Create( UtcTime utcTime, bool value )
        {
            informationElementToSend = new GsmCellGprsSupport( utcTime, this.ProviderInstanceIdentity, value );
        }
    }
}
