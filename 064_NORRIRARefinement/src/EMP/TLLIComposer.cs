/*
 * Extracts a TLLI and a P-TMSI from a GMM status report and passes the TLLI, byte-swapped or
 * unchanged, to the inherited CreateIfChanged. The report's contents are scanned in order. A
 * control report request goes to a shared EMP helper, which receives CreateOutOfContext as a
 * callback.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    using Shared;

    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportReq)]
    [ComposerProducerIdentity(ProducerIdentity.Producer4GTd)]
    public class TLLIComposer : Shared.TLLIComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpGmmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport), this.OnTvpGmmStatusReport),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(msg => msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportReq), this.OnTvpInternalCommonControlReportReq));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TLLIComposer();
        }

        private void OnTvpGmmStatusReport(TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                UInt32 P_TMSI = 0, TLLI = 0;

                // Each content gives its TLLI, or its P-TMSI only when no TLLI field is present;
                // 0xFFFFFFFF is skipped, and a later valid value overwrites an earlier one.
                foreach (var content in msg.Contents)
                {
                    var tlli = content.Optionaltlli;

                    if (tlli != null)
                    {
                        if (tlli.Tlli != 0xFFFFFFFF)
                            TLLI = tlli.Tlli;
                    }
                    else if (content.Optionalptmsi != null)
                    {
                        var  ptmsi = content.Optionalptmsi.Value;
                        if (ptmsi != 0xFFFFFFFF)
                            P_TMSI = ptmsi;
                    }
                }

                // Zero also means not found, so nothing is produced unless both values were found
                // and are non-zero.
                if (TLLI > 0 && P_TMSI > 0)
                {
                    //0xFFFF mask used in Pseudo LLC Security mode
                    //Rectifier to swap endians of NORRIRA 14.3 FP3 L3 EMP MSG FORMAT
                    UInt32 tli = (TLLI & 0xFF) << 24 | (TLLI & 0xFF00) << 8 | (TLLI & 0xFF0000) >> 8 | (TLLI & 0xFF000000) >> 24   ;
                    if ((TLLI & 0xFFFF) == (P_TMSI  & 0xFFFF) ) 
                    {
                        tli = TLLI; 
                    }

                    base.CreateIfChanged(msg.UtcTime, tli);
                }
          }
        }

        private void OnTvpInternalCommonControlReportReq(TvpInternalCommonControlReportReq msg)
        {
            // CreateOutOfContext runs with this message's time only if the helper invokes the
            // passed callback.
            EmpUtility.CommonOnTvpInternalCommonControlReportReqStartScan(msg, () => base.CreateOutOfContext(msg.UtcTime));
        }
    }
}
