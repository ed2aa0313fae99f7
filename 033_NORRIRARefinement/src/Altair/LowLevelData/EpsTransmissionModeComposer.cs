/*
 * Derives the LTE transmission mode for TM500 from Altair downlink scheduling part 1 messages. The
 * numeric mode in each decoded report is checked against the range 1 to 7 and mapped through a
 * fixed table to an enum value, which goes to CreateIfChanged. A mode outside that range marks the
 * value out of context at the message time instead.
 */
using System.Collections.Generic;
using Container = Microsoft.Practices.Unity.IUnityContainer;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using NORRIRA.Business.Eps;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Altair.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.TM500)]
    [ComposerDependency(MessageIdentity.TransmissionModeA)]
    public class EpsTransmissionModeComposer : Shared.EpsTransmissionModeComposer
    {
        /// <summary>
        /// Keys 1 to 7 map to TransmissionMode1 to TransmissionMode7. A key missing from the table
        /// would make the indexer throw, and the range check in the handler prevents that.
        /// </summary>
        private static readonly Dictionary<int, EpsTransmissionModeValue> TransmissionModeLookup = new Dictionary<int, EpsTransmissionModeValue>
        {
            { 1, EpsTransmissionModeValue.TransmissionMode1 },
            { 2, EpsTransmissionModeValue.TransmissionMode2 },
            { 3, EpsTransmissionModeValue.TransmissionMode3 },
            { 4, EpsTransmissionModeValue.TransmissionMode4 },
            { 5, EpsTransmissionModeValue.TransmissionMode5 },
            { 6, EpsTransmissionModeValue.TransmissionMode6 },
            { 7, EpsTransmissionModeValue.TransmissionMode7 },
        };

        protected override IComposerTask OnActivate()
        {
            // The Altair receiver precedes BaseComposerTask in the Choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairDlSchedulingPart1Message>(
                    msg => msg.IsMessage(MessageIdentity.TransmissionModeA),
                    (AltairDlSchedulingPart1Message msg) => OnAltairDlSchedulingPart1Message(msg)),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTransmissionModeComposer();
        }

        private void OnAltairDlSchedulingPart1Message(AltairDlSchedulingPart1Message msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Example: mode 3 gives TransmissionMode3 through CreateIfChanged, while mode 0 or 8
            // takes this branch and calls CreateOutOfContext instead.
            if (msg.TransmissionMode < 1 ||
                msg.TransmissionMode > 7)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            CreateIfChanged(msg.UtcTime, TransmissionModeLookup[msg.TransmissionMode]);
        }
    }
}
