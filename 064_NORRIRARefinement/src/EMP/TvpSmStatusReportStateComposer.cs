/*
 * Turns each decoded Tvp SM status report into one state value through the inherited Create call,
 * stamped with the report's UtcTime. The composer depends on that single message identity only.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    /// <summary>
    /// Composes Tvp State(Sm).
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.TvpContext )]
    [ComposerDependency( MessageIdentity.TvpSmStatusReport )]
    public class TvpSmStatusReportStateComposer : NORRIRA.InformationElement.TvpSmStatusReportStateComposer
    {
        /// <summary>
        /// Activate function
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Choice wraps a single Receive branch here, filtered on the TvpSmStatusReport
            // identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpSmStatusReport>(
                    msg => msg.IsMessage( MessageIdentity.TvpSmStatusReport ),
                    OnTvpSmStatusReportMessage ));
        }

        /// <summary>
        /// Returns Composer.
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            return new TvpSmStatusReportStateComposer();
        }

        /// <summary>
        /// Handles TvpSmStatusReportMessage.
        /// </summary>
        /// <param name="message"></param>
        private void OnTvpSmStatusReportMessage( TvpSmStatusReport message )
        {
            // Reports that fail to decode produce nothing.
            if ( message.TryDecodeMessage() == false )
            {
                return;
            }
            // Only the first content element is read, and its SmState is cast to byte. Create is
            // called for every decoded report, unlike the CreateIfChanged calls in the MPH and RR
            // composers.
            Create( message.UtcTime, (byte)message.Contents[0].State.SmState );
        }
    }
}
