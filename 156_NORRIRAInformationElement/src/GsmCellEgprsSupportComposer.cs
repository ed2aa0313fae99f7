/*
 * Turns cell EGPRS support flags into published elements, sending only changes and loss of
 * context. CreateIfChanged and CreateOutOfContext only stage an element, and OnFinalCompose2 then
 * makes it the latest and sends it. So the latest value lags any staged element until that step
 * runs.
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
    [ComposesInformationElement( InformationElementIdentity.GsmCellEgprsSupport )]
    [ComposerDependency( MessageIdentity.FrameSystemInformationFhtBch )]
    public abstract class GsmCellEgprsSupportComposer : Composer
    {
        /// <summary>
        /// Null means nothing to send. Each create call clears it first, so the last call before
        /// the final compose wins.
        /// </summary>
        private GsmCellEgprsSupport informationElementToSend;

        protected override void OnFinalCompose2( IIdentifiable producerInput )
        {
            //// If and when we're told, send the locally-cached value of the GSM cell EGPRS Support
            //// i.e., no MessageConsumers, no SummaryStatisticsConsumers, no ThresholdExceededConsumers, just a publish

            if( informationElementToSend != null )
            {
                LatestGsmCellEgprsSupport = informationElementToSend;
            }

            if( informationElementToSend != null )
            {
                Send( LatestGsmCellEgprsSupport );
            }

            informationElementToSend = null;
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            //// Send an Out of Context Cell EGPRS Support

            informationElementToSend = null;

            // Staged only when the latest published element is in context; otherwise the pending
            // field stays null and nothing is sent.
            if( LatestGsmCellEgprsSupport != null && LatestGsmCellEgprsSupport.InContext )
            {
                informationElementToSend = new GsmCellEgprsSupport( utcTime, this.ProviderInstanceIdentity );
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, bool value )
        {
            informationElementToSend = null;

            // Compared with the latest published value: when that value is true and in context,
            // passing true stages nothing.
            if( LatestGsmCellEgprsSupport == null || !LatestGsmCellEgprsSupport.InContext || LatestGsmCellEgprsSupport.Value != value )
            {
                Create( utcTime, value );
            }
        }

        protected GsmCellEgprsSupport LatestGsmCellEgprsSupport { get; private set; }

        private void Create( UtcTime utcTime, bool value )
        {
            informationElementToSend = new GsmCellEgprsSupport( utcTime, this.ProviderInstanceIdentity, value );
        }
    }
}
