/*
 * Turns HiSilicon Viterbi CFI reports, plain and Ca, into a four-entry percentage list for the
 * shared PDCCH OFDM symbol usage composer. For a CFI of 1, 2 or 3, the entry at index CFI minus
 * one gets the value 1 and the others stay 0.0. The list then goes to Create with the message
 * time. A message that fails to decode, lacks its CFI element, or carries a CFI outside 1 to 3
 * produces no call at all, not even CreateOutOfContext.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.HiSilicon_Lte_Lphy_Dt_Viterbi_Rpt_Cfi_Info)]
    [ComposerDependency(MessageIdentity.HiSiliconLteLphyDtViterbiRptCfiInfoCa)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchOfdmSymbolUsageComposer : Shared.EpsPdcchOfdmSymbolUsageComposer
    {
        /// <summary>
        /// Each receiver checks the message identity as well as the type. The inherited
        /// SharedComposerTask is the third alternative of the Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks =
            {
                ComposerTaskBuilder.Receive<HiSiliconLteLphyDtViterbiRptCfiInfo>(
                                msg => msg.IsMessage(MessageIdentity.HiSilicon_Lte_Lphy_Dt_Viterbi_Rpt_Cfi_Info),
                                OnHiSiliconLteLphyDtViterbiRptCfiInfo),
                    ComposerTaskBuilder.Receive<HiSiliconLteLphyDtViterbiRptCfiInfoCa>(
                                msg => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtViterbiRptCfiInfoCa),
                                OnHiSiliconLteLphyDtViterbiRptCfiInfoCa),
                    SharedComposerTask
            };
            return ComposerTaskBuilder.Choice(tasks);
        }
        
        /// <summary>
        /// Returns this subclass, so a default instance keeps the two Viterbi CFI receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchOfdmSymbolUsageComposer();
        }

        private void OnHiSiliconLteLphyDtViterbiRptCfiInfo(HiSiliconLteLphyDtViterbiRptCfiInfo msg)
        {
            if (msg.TryDecodeMessage() && msg.CfiInformation != null)
            {
                // Example: a Cfi of 2 passes both bounds and sets values[1]. A Cfi of 0 or 4
                // fails, and nothing is created. No CFI value reaches index 3, so the fourth entry
                // always stays 0.0.
                if (msg.CfiInformation.Cfi < 4 && msg.CfiInformation.Cfi > 0)
                {
                    List<PercentageValue> list = new List<PercentageValue>();
                    list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
                    list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
                    list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
                    list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
                    
                    var values = list;
                    // Replaces the 0.0 placeholder at the CFI's slot. With Cfi 3, values becomes
                    // 0.0, 0.0, 1, 0.0.
                    values[(int)msg.CfiInformation.Cfi - 1] = new PercentageValue(1, DataModel.Unit.Percent);

                    Create(msg.UtcTime, values);
                }
            }
        }

        private void OnHiSiliconLteLphyDtViterbiRptCfiInfoCa(HiSiliconLteLphyDtViterbiRptCfiInfoCa msg)
        {
            // The list is built before decoding, but it is passed on only if the checks below
            // succeed.
            List<PercentageValue> list = new List<PercentageValue>();
            list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
            list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
            list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
            list.Add(new PercentageValue(0.0, DataModel.Unit.Percent));
            
            var values = list;

            if (msg.TryDecodeMessage() && msg.CfiInformationCa != null)
            {
                // Only entry 0 of CfiInfoCa is checked and used, with the same 1 to 3 bounds as
                // the plain handler.
                if (msg.CfiInformationCa.CfiInfoCa[0].Cfi < 4 && msg.CfiInformationCa.CfiInfoCa[0].Cfi > 0)
                {
                    values[msg.CfiInformationCa.CfiInfoCa[0].Cfi - 1] = new PercentageValue(1, DataModel.Unit.Percent);
                    Create(msg.UtcTime, values);
                }
            }
        }
    }
}
