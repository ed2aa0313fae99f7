/*
 * Turns each decoded Quavilor LL1 downlink message into a PDSCH modulation and coding scheme
 * sample, next to the shared base task. When the base class's latest RRC state is not in service,
 * the message gives an out-of-context sample. When it is in service, each of the two MCS levels
 * counts only if it is 31 or less, and the valid levels are passed to the base class's
 * CreateIfChanged.
 */
using NORRIRA.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor), ComposerDependency(MessageIdentity.QuavilorLl1DownlinkInfo)]
    public class EpsPdschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
    {
        public EpsPdschModulationCodingSchemeComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = base.BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLl1DownlinkInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLl1DownlinkInfo);
            }, new ComposerHandler<QuavilorLl1DownlinkInfoMessage>(this.OnQuavilorLl1DownlinkInfoMessage));
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeComposer();
        }

        private void OnQuavilorLl1DownlinkInfoMessage(QuavilorLl1DownlinkInfoMessage msg)
        {
            if (!msg.TryDecodeMessage())
            {
                // A message that fails to decode is dropped without any sample.
                return;
            }
            if (!Script.EpsRrcState.IsInService(base.LatestEpsRrcState))
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }
            // Each level is valid at 0x1f (31) or below. For example, levels 12 and 40 give a
            // one-value sample of 12, levels 40 and 7 give 7, and both levels above 31 give an
            // out-of-context sample.
            if ((msg.McsLevel0 <= 0x1f) && (msg.McsLevel1 <= 0x1f))
            {
                base.CreateIfChanged(msg.UtcTime, msg.McsLevel0, msg.McsLevel1);
            }
            else if (msg.McsLevel0 <= 0x1f)
            {
                base.CreateIfChanged(msg.UtcTime, msg.McsLevel0);
            }
            else if (msg.McsLevel1 > 0x1f)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                base.CreateIfChanged(msg.UtcTime, msg.McsLevel1);
            }
        }
    }
}
