/*
 * Feeds the shared WCDMA RACH current transmit power composer from Qualcomm RACH parameter
 * messages. The message filter and the dependency attribute both name RACH_Parameters. The receive
 * task runs under Choice alongside the base task, and each decoded message records its RF transmit
 * power with its UTC time.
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
    public class WcdmaRachCurrentTxPowerComposer : Shared.RandomAccess.WcdmaRachCurrentTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QualcommNewRach>(msg => msg.IsMessage(MessageIdentity.RACH_Parameters), OnQualcommNewRach);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.RandomAccess.WcdmaRachCurrentTxPowerComposer(); }

        /// <summary>
        /// Uses Create rather than CreateIfChanged, so each decoded message records a value, even
        /// one equal to the previous. RfTxPower is explicitly cast to short before it is stored.
        /// </summary>
        private void OnQualcommNewRach(QualcommNewRach msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, (short)msg.RfTxPower);
            }
        }
    }
}
