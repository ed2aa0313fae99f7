/*
 * Converts the per-bearer uplink retransmission ratio in Datang radio parameter reports into a
 * list of percentage values for the shared TD-SCDMA retransmission composer. OnActivate adds a
 * single handler for the V3_Ver2 radio parameter message alongside the base task. The handler
 * decodes the message, groups bearer entries by id, and sends one value per distinct bearer to
 * Create with the report time. Unlike the throughput composers, no direction filter is applied
 * here. A report whose RLC block lacks a bearer list calls CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeRlcParameter;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangComposer)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersV3_Ver2)]
    [ComposerDependency(InformationElementIdentity.DatangRatIndicate)]
    public class TdscdmaRlcUplinkRetransmissionRatioComposer : Shared.TdscdmaRlcUplinkRetransmissionRatioComposer
    {

        #region overrides

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersV3_Ver2),
                    this.OnDatangOtherRadioParametersGenericMessage
               ),
                this.BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcUplinkRetransmissionRatioComposer();
        }
        
        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // No RLC parameter block means no output at all for this report.
            if (msg.parameters.OptionalRlcParameter == null)
                return;
            if (msg.parameters.OptionalRlcParameter.RlcRadioInfo == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // When the same RbId appears more than once, the later element's ratio replaces the
            // earlier one, so each bearer contributes a single value.
            var intermediateResult = new Dictionary<byte, RlcMacStatusStruct>();
            foreach (RlcRadioInfoElement x in msg.parameters.OptionalRlcParameter.RlcRadioInfo)
            {
                byte rbId = x.RbId;
                if (!intermediateResult.ContainsKey(rbId)) intermediateResult[rbId] = new RlcMacStatusStruct();
                intermediateResult[rbId].RetransRatio = x.UlRetransRatio;
            }
            var retratios = new List<Refinement.Utility.PercentageValue>();
            foreach (var t in intermediateResult)
            {
                // The raw ratio is passed through unchanged with Unit.Count, so a value of 5 stays
                // 5.
                retratios.Add(new Refinement.Utility.PercentageValue(t.Value.RetransRatio, Unit.Count));
            }
            // An empty bearer list results in Create receiving an empty read-only list rather than
            // an out-of-context mark.
            this.Create(msg.UtcTime, retratios.AsReadOnly());
        }


        private class RlcMacStatusStruct
        {
            public ushort RetransRatio { get; set; }
        }

        #endregion
    }
}
