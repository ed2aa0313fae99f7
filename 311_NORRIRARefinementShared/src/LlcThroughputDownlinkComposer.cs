/*
 * Hooks the downlink LLC throughput composer to GMM attach requests: when one arrives, it calls
 * the base class's CreateAllOutOfContext with the request's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// The dependency attribute names the same message identity that the task below filters on.
	/// </summary>
	[global::NORRIRA.Refinement.Composer.ComposerDependency(MessageIdentity.GmmAttachRequest)]
	public abstract class LlcThroughputDownlinkComposer : global::NORRIRA.InformationElement.LlcThroughputDownlinkComposer
	{
		protected LlcThroughputDownlinkComposer()
		{
		}

		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Receive<GmmAttachRequest>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GmmAttachRequest), new ComposerHandler<GmmAttachRequest>(this.OnGmmAttachRequest));
			}
		}

		protected virtual void OnGmmAttachRequest(GmmAttachRequest msg)
		{
			base.CreateAllOutOfContext(msg.UtcTime);
		}
	}
}
