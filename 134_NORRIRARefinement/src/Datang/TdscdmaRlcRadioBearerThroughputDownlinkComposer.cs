/*
 * Turns decoded Datang radio parameter reports into downlink RLC throughput samples for TD-SCDMA
 * radio bearers, on top of the shared downlink composer. OnActivate adds two message handlers next
 * to the base task. RLC reports are grouped by bearer id and kept only for bearers whose direction
 * flag has the value 2 bit set. Their values are scaled from 100 bps units to bits per second and
 * passed to Create with the report time. A report without radio info, or a RAT indication naming
 * another technology, marks the composer out of context at that time instead.
 */
using System.Collections.Generic;
using System.Text;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Datang;
using static NORRIRA.Decoder.Messages.Datang.IeRlcParameter;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;

namespace NORRIRA.Refinement.Datang
{
    [ComposerProducerIdentity(ProducerIdentity.DatangComposer)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersV3_Ver2)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaRlcRadioBearerThroughputDownlinkComposer : Shared.TdscdmaRlcRadioBearerThroughputDownlinkComposer
    {

        #region constructors
        
        public TdscdmaRlcRadioBearerThroughputDownlinkComposer()
        {
        }

        #endregion

        #region overrides

        protected override IComposerTask OnActivate()
        {
            // Each Receive filter also checks the message identity, so only the V3_Ver2 variant of
            // the generic radio parameter message reaches the handler.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersV3_Ver2),
                    this.OnDatangOtherRadioParametersGenericMessage
                 ),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    this.OnDatangRatIndicate
                 )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerThroughputDownlinkComposer();
        }
        
        #endregion

        #region event handling

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // A report with no RLC parameter block yields neither a sample nor an out-of-context
            // mark.
            if (msg.parameters.OptionalRlcParameter == null)
            {
                return;
            }
            // An RLC block that carries no bearer list is treated as leaving the context.
            if (msg.parameters.OptionalRlcParameter.RlcRadioInfo == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Keyed by bearer id, so if the same RbId appears twice, the later element overwrites
            // the earlier one's direction and throughput.
            var intermediateResult = new Dictionary<byte, RlcMacStatusStruct>();
            foreach (RlcRadioInfoElement x in msg.parameters.OptionalRlcParameter.RlcRadioInfo)
            {
                byte rabId = x.RbId;
                if (!intermediateResult.ContainsKey(rabId)) intermediateResult[rabId] = new RlcMacStatusStruct();
                intermediateResult[rabId].Direction = x.Direction;
                intermediateResult[rabId].DownThroughput_100bps = x.DlRlcThroughputRb;
            }
            var throughputs = new List<Throughput>();
            foreach (var t in intermediateResult)
            {
                // Bit value 2 of Direction selects downlink bearers. A bearer flagged 3 counts
                // here and in the uplink composer, while one flagged 1 is skipped.
                if ((t.Value.Direction & (byte)2) == 2)
                {
                    // The ushort is promoted to int before multiplying, so even 65535 gives
                    // 6,553,500 without overflow. For example, 37 becomes 3700 bps.
                    var throughput = new Throughput(t.Value.DownThroughput_100bps * 100, Unit.BitsPerSecond);
                    throughputs.Add(throughput);
                }
            }
            // Create is called even when no bearer passed the filter, in which case it receives an
            // empty list.
            this.Create(msg.UtcTime, throughputs);
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // A missing RAT element changes nothing, and a TD-SCDMA RAT also leaves the state
            // untouched.
            if(msg.parameters.OptionalRatIndicate != null)
                if (msg.parameters.OptionalRatIndicate.Rat != Decoder.Messages.Datang.IeRatIndicate_Ver0.RatRes.Tdscdma)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }

            return;
        }

        private class RlcMacStatusStruct
        {
            public ushort DownThroughput_100bps { get; set; }
            public byte Direction { get; set; }
        }
        

        #endregion
    }
}
