using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP.Internal
{
    /// <summary>
    /// An Information Element Composer that handles EMP information regarding InternalPdpTransactionIdentifier.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    [ComposerDependency((MessageIdentity)0xA406)]
    public class InternalPdpTransactionIdentifierComposer : NORRIRA.Refinement.Shared.InternalPdpTransactionIdentifierComposer
    {
        /// <summary>
        /// The composer task describing the active state for this composer.
        /// </summary>
        /// <returns>
        /// The Receive task describing the active state of this composer.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[2];

            // Keeps the base class's own task among the alternatives alongside the status report
            // receiver.
            tasks[0] = base.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<TvpSmStatusReport>(msg => msg.IsMessage((MessageIdentity)0xA406), (TvpSmStatusReport msg) => OnTvpSmStatusReport(msg));
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The default composer used when the production is not active.
        /// </summary>
        /// <returns>
        /// The default composer task.
        /// </returns>
		protected override IComposer OnCreateDefault()
        {
            return new InternalPdpTransactionIdentifierComposer();
        }

        private void OnTvpSmStatusReport(TvpSmStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<Byte> indices = new List<Byte>();
                // The collected identifiers are the positions of entries within the report's
                // contents.
                for (byte i = 0; i < msg.Contents.Count; i++)
                {
                    // Both active and activation-pending sessions are listed.
                    if ((msg.Contents[i].State.SmState == TvpSmState.Active) || (msg.Contents[i].State.SmState == TvpSmState.ActivePending))
                    {
                        indices.Add(i);
                    }
                }
                // When no session qualifies, the output is put out of context instead of carrying
                // an empty list.
                if (indices.Count > 0)
                {
                    // The list is handed to the base class, which decides by the report's time
                    // whether it differs from the previous one.
                    base.CreateIfChanged(msg.UtcTime, indices);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
