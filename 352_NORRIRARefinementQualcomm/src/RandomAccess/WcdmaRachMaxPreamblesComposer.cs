/*
 * Supplies the shared WCDMA RACH maximum preambles composer with values from Qualcomm PRACH
 * messages identified as WcdmaPrach. The base task and this receive task are offered together
 * through Choice. Each decoded message passes MaxPreambleTx and its UTC time to CreateIfChanged.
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
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.WcdmaPrach)]
    public class WcdmaRachMaxPreamblesComposer : Shared.RandomAccess.WcdmaRachMaxPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QualcommPrach>(msg => msg.IsMessage(MessageIdentity.WcdmaPrach), OnQualcommPrach);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.RandomAccess.WcdmaRachMaxPreamblesComposer(); }

        /// <summary>
        /// A message that fails TryDecodeMessage is dropped silently, and no value is recorded for
        /// it.
        /// </summary>
        private void OnQualcommPrach(QualcommPrach msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.MaxPreambleTx);
            }
        }
    }
}
