/*
 * Creates a streaming quality MTQI element for each streaming end message that decodes and carries
 * a positive total, timestamped with the message time.
 */
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

using NORRIRA.Domain.Refinement;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;

using ComposerProducer = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Data.Event
{

	[ComposerProducer(ProducerIdentity.RefinementData)]
	[Refinement.Composer.ComposerDependency(MessageIdentity.STREAMING_END_MESSAGE)]

	public class StreamingQualityMtqiInformationComposer : NORRIRA.InformationElement.StreamingQualityMtqiInformationComposer
	{
		#region Functions
		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<StreamingEndMessage>(

				 ( IIdentifiable msg ) => { return msg.IsMessage( MessageIdentity.STREAMING_END_MESSAGE ); },

				 ( StreamingEndMessage msg ) => { this.OnStreamingEndMessage( msg ); }

				 ) );
		}

		/// <summary>
		/// Returns a new instance; the class holds no state of its own.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new StreamingQualityMtqiInformationComposer();
		}

		private void OnStreamingEndMessage( StreamingEndMessage msg )
		{
			// Decoding is checked first, so TotalMtqi is read only from a decoded message. A total
			// of zero or below creates nothing.
			if( msg.TryDecodeMessage() && msg.TotalMtqi > 0 )
			{
				this.CreateStreamingQualityMtqi( msg.UtcTime, msg.TotalMtqi );
			}

		}

		#endregion
	}

}
