/*
 * Publishes the EVDO PA state taken from Qualcomm air link summary messages. OnActivate waits for
 * either the base task or a message with identity 26984. Each decoded message yields one result:
 * the first content entry's PaState as text, or out of context when the message carries no
 * entries.
 */
using System;
using System.Globalization;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Evdo Pa State Composer
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)26984)] //Qualcomm1xEvdoAirLinkSummary
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EvdoPaStateComposer : NORRIRA.Refinement.Shared.EvdoPaStateComposer
    {
        /// <summary>
        /// <see cref="Data.EvdoPaStateComposer.OnActivate()"/>
        /// </summary>
        /// <remarks>NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoAirLinkSummary is received and calls <see cref="OnQualcomm1xEvdoAirLinkSummary"/>.</remarks>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>((msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)26984), OnQualcomm1xEvdoAirLinkSummary));
        }


        /// <summary>
        /// <see cref="Data.EvdoPaStateComposer.OnCreateDefault()"/>
        /// </summary>
        /// <returns>New NORRIRA.Refinement.Qualcomm.LowLevelData.EvdoPaStateComposer</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoPaStateComposer();
        }
        /// <summary>
        /// Handler for Qualcomm1xEvdoAirLinkSummary
        /// </summary>
        /// <param name="msg">Qualcomm1xEvdoAirLinkSummary message to handle</param>         
        private void OnQualcomm1xEvdoAirLinkSummary(Qualcomm1xEvdoAirLinkSummary msg)
        {
            // Messages that fail to decode produce no result at all.
            if (msg.TryDecodeMessage())
            {
                // Only entry 0 is read; any further entries are ignored, and an empty list cannot
                // be indexed.
                if (msg.Contents.Count > 0)
                {
                    // The invariant culture keeps the number's text form the same whatever culture
                    // the thread runs under, so equal states always give equal strings.
                    CreateIfChanged(msg.UtcTime, Convert.ToString(msg.Contents[0].PaState, CultureInfo.InvariantCulture));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }

}
