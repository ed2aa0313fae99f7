/*
 * Adds the Quavilor serving cell info message as a timing advance source to the shared composer,
 * with all other input passed to the base task.
 */
namespace NORRIRA.Refinement.Quavilor.RadioMeasurement
{
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Quavilor;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Quavilor variant of the shared timing advance composer, fed by the serving cell info message.
	/// </summary>
	[ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfoMessage)]
	[ComposerProducerIdentity(ProducerIdentity.QuavilorBinaryLog)]
	public class GsmTimingAdvanceComposer : NORRIRA.Refinement.Shared.RadioMeasurement.GsmTimingAdvanceComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfoMessage), this.OnQuavilorEdgeServingCellInfoMessage),
                this.BaseComposerTask);
        }

		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new GsmTimingAdvanceComposer();
		}
		
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            // An undecodable message is dropped without creating any value, out-of-context or
            // otherwise.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            
            // Timing advance is taken from the message only while the inherited
            // LatestRadioTechnology is GSM, and otherwise the message is ignored. The value is
            // widened to int for Create.
            if (Utility.RadioTechnologyIsGsm(this.LatestRadioTechnology))
            {
                this.Create(msg.UtcTime, (int)msg.TimingAdvance);
            }
        }
	}
}
