/*
 * Turns decoded Datang radio parameter reports into uplink RLC throughput samples for TD-SCDMA
 * radio bearers, extending the shared uplink composer. OnActivate offers the radio parameter and
 * RAT indication handlers as alternatives to the base task. Each RLC report is collapsed to one
 * entry per bearer id, and only bearers whose direction flag has the value 1 bit set are kept.
 * Their uplink values, given in 100 bps units, are multiplied into bits per second and handed to
 * Create with the report time. Reports lacking a bearer list, or a RAT indication for another
 * technology, call CreateOutOfContext instead.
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
    [ComposerDependency(InformationElementIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersV3_Ver2)]
    public class TdscdmaRlcRadioBearerThroughputUplinkComposer : Shared.TdscdmaRlcRadioBearerThroughputUplinkComposer
    {
        #region constructors

        public TdscdmaRlcRadioBearerThroughputUplinkComposer()
        {
        }

        #endregion

        #region overrides

        protected override IComposerTask OnActivate()
        {
            // The Receive predicates restrict handling to the V3_Ver2 radio parameter message and
            // to the RAT indication message identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(
                    msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersV3_Ver2),
                    this.OnDatangOtherRadioParametersGenericMessage
                 ),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    this.OnDatangRatIndicate
                 ),
                this.BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerThroughputUplinkComposer();
        }

        #endregion

        #region event handling

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Without an RLC parameter block the report is ignored entirely, with no
            // out-of-context mark.
            if (msg.parameters.OptionalRlcParameter == null)
            {
                return;
            }

            if (msg.parameters.OptionalRlcParameter.RlcRadioInfo == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
                
            }

            // Grouping by RbId means a repeated bearer id keeps only the values from its last
            // element in the report.
            var intermediateResult = new Dictionary<byte, RlcMacStatusStruct>();
            foreach (RlcRadioInfoElement x in msg.parameters.OptionalRlcParameter.RlcRadioInfo)
            {
                byte rabId = x.RbId;
                if (!intermediateResult.ContainsKey(rabId)) intermediateResult[rabId] = new RlcMacStatusStruct();
                intermediateResult[rabId].Direction = x.Direction;
                intermediateResult[rabId].Throughput_100bps = x.UlRlcThroughputRb;
            }
            var throughputs = new List<Throughput>();
            foreach (var t in intermediateResult)
            {
                // Bit value 1 of Direction marks uplink. A flag of 2 is skipped, while 3 is
                // counted both here and in the downlink composer.
                if ((t.Value.Direction & (byte)1) == 1)
                {
                    // Scaling happens in int arithmetic, so the largest ushort, 65535, becomes
                    // 6,553,500 bps without overflow, and 12 becomes 1200.
                    var throughput = new Throughput(t.Value.Throughput_100bps * 100, Unit.BitsPerSecond);
                    throughputs.Add(throughput);
                }
            }
            // An empty bearer list, or one with no uplink bearers, still reaches Create, with no
            // throughput entries.
            this.Create(msg.UtcTime, throughputs);
        }

        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Only a present RAT element naming a technology other than TD-SCDMA causes an
            // out-of-context mark.
            if(msg.parameters.OptionalRatIndicate != null)
                if(msg.parameters.OptionalRatIndicate.Rat != Decoder.Messages.Datang.IeRatIndicate_Ver0.RatRes.Tdscdma)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }

            return;
        }

        private class RlcMacStatusStruct
        {
            public ushort Throughput_100bps { get; set; }
            public byte Direction { get; set; }
        }

        #endregion
    }
}
