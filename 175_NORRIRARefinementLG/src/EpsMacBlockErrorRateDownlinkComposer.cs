/*
 * Turns LG LTE MAC BLER messages into a downlink block error rate for each codeword. After a
 * successful decode, each codeword with a nonzero transport block total gets its errors divided by
 * its total, keyed 0 or 1. A dictionary with at least one entry goes to CreateIfChanged, while a
 * message with both totals zero marks the value out of context. Other inputs fall through to the
 * inherited base task.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    [ComposerDependency(MessageIdentity.LgLteMacBlerInformation)]
    public class EpsMacBlockErrorRateDownlinkComposer : Shared.EpsMacBlockErrorRateDownlinkComposer
    {
		public EpsMacBlockErrorRateDownlinkComposer()
		{
		}

		protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
											ComposerTaskBuilder.Receive<LGLteMacBlerInformation>(
												msg => msg.IsMessage(MessageIdentity.LgLteMacBlerInformation),
												OnLGLteMacBlerInformationMessage)
											,
									          BaseComposerTask
									          );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacBlockErrorRateDownlinkComposer();
        }

		private void OnLGLteMacBlerInformationMessage(LGLteMacBlerInformation msg)
		{
			if (msg.TryDecodeMessage())
			{
				var transportCodeBlockErrorRate = new Dictionary<int, PercentageValue>();
				// Skipping a zero total avoids a division by zero, and that codeword is then
				// simply absent from the dictionary.
				if (msg.TransportBlocksTotalCw0 != 0)
				{
					// The ratio stays a fraction and is not scaled by 100: 3 errors out of 60
					// blocks gives 0.05, which is stored as is with Unit.Percent.
					var cw0TransportBlockErrorRate = msg.TransportBlocksErrorsCw0 / (double)msg.TransportBlocksTotalCw0;
					transportCodeBlockErrorRate.Add(0, new PercentageValue(cw0TransportBlockErrorRate, Unit.Percent));
				}
				if (msg.TransportBlocksTotalCw1 != 0)
				{
					var cw1TransportBlockErrorRate = msg.TransportBlocksErrorsCw1 / (double)msg.TransportBlocksTotalCw1;
					transportCodeBlockErrorRate.Add(1, new PercentageValue(cw1TransportBlockErrorRate, Unit.Percent));
				}

				// The dictionary is empty only when both totals were zero.
				if (transportCodeBlockErrorRate.Count > 0)
				{
					CreateIfChanged(msg.UtcTime, transportCodeBlockErrorRate);
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
