/*
 * Feeds the shared WCDMA RACH transmitted preambles composer from Qualcomm RACH parameter
 * messages. The same RACH_Parameters identity is also consumed by the current transmit power
 * composer. The receive task is combined with the base task through Choice, and a decoded message
 * reports NumPreamble through CreateIfChanged.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] // caused be Prototype.MessageIdentity
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RACH_Parameters)]
    public class WcdmaRachTransmittedPreamblesComposer : Shared.RandomAccess.WcdmaRachTransmittedPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QualcommNewRach>(msg => msg.IsMessage(MessageIdentity.RACH_Parameters), OnQualcommNewRach);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.RandomAccess.WcdmaRachTransmittedPreamblesComposer(); }

        /// <summary>
        /// The early return on a failed decode keeps undecoded fields from reaching
        /// CreateIfChanged. Because CreateIfChanged is used, a repeated preamble count is not
        /// recorded again.
        /// </summary>
        private void OnQualcommNewRach(QualcommNewRach msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            CreateIfChanged(msg.UtcTime, msg.NumPreamble);
        }
    }
}
