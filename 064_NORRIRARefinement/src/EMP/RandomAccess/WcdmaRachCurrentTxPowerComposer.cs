/*
 * Derives the RACH transmit power for each preamble attempt from decoded messages and passes it
 * with the message time to the inherited Create. Three receive tasks are combined with the base
 * task. One preamble message type computes power from its own ramp step size. The other preamble
 * type uses the inherited PowerRampStep and caps the result. The radio message type only records
 * that cap in the maxTxPower field, so the cap applies only once a radio message has been handled.
 */
using System;
using System.Linq;
using System.Text;
using DecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.RandomAccess
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)21274)]
    [ComposerDependency((MessageIdentity)21273)]
    [ComposerDependency((MessageIdentity)20924)]
    public class WcdmaRachCurrentTxPowerComposer : Shared.RandomAccess.WcdmaRachCurrentTxPowerComposer
    {
        /// <summary>
        /// Holds the lower of the device capability and the network-allowed maximum from the last
        /// radio message. It stays null until one arrives, which means no cap.
        /// </summary>
        private int? maxTxPower;

        protected override IComposerTask OnActivate()
        {
            return new[]
            {
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<DecoderMessages.TvpLidUplinkPrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)20924), OnTvpLidUplinkPrachNorrira),
                ComposerTaskBuilder.Receive<DecoderMessages.TvpL1PrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)21273), OnTvpL1PrachNorrira),
                ComposerTaskBuilder.Receive<DecoderMessages.TvpL1PrachRadioNORRIRA>(msg => msg.IsMessage((MessageIdentity)21274), OnTvpL1PrachRadioNorrira)
            }.Choice();
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRachCurrentTxPowerComposer();
        }

        private void OnTvpLidUplinkPrachNorrira(DecoderMessages.TvpLidUplinkPrachNORRIRA msg)
        {
            if (!msg.TryDecodeMessage() || msg.Optionalpreamble == null)
                return;

            if (InitialTxPower == null)
                return;

            var preamble = msg.Optionalpreamble;
            // Power ramps linearly from the inherited initial power. For example, initial -20,
            // counter 3 and step 2 give -20 + 2*2 = -16, while counter 1 gives the initial power
            // itself.
            int currentTxPower = InitialTxPower.Value + (preamble.TransmissionCounter - 1)*preamble.PowerRampStepSize;

            Create(msg.UtcTime, (short)currentTxPower);
        }

        private void OnTvpL1PrachNorrira(DecoderMessages.TvpL1PrachNORRIRA msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            
            ushort? transmissionCounter = null;

            // When both versions are present, the Version2 counter overwrites the Version1 one.
            if (msg.OptionalVersion1 != null && msg.OptionalVersion1.OptionalPrachPreamble != null)
            {
                transmissionCounter = msg.OptionalVersion1.OptionalPrachPreamble.TransmissionCounter;
            }
            if (msg.OptionalVersion2 != null)
            {
                transmissionCounter = msg.OptionalVersion2.PrachPreamble.TransmissionCounter;
            }

            if (transmissionCounter == null)
                return;

            if (InitialTxPower == null)
                return;

            if (PowerRampStep == null)
                return;

            // The later local declaration of maxTxPower shadows the field in this block, so the
            // field is read through this. Adding 5 before integer division scales the stored cap
            // down by ten, rounding for non-negative values: 234 gives 23 and 235 gives 24. With
            // no cap recorded, Int32.MaxValue leaves the ramped power untouched.
            var maxTxPowerLimitedToDb = !this.maxTxPower.HasValue ? Int32.MaxValue : (this.maxTxPower.Value + 5)/10;

            var maxTxPower = Math.Min(maxTxPowerLimitedToDb, InitialTxPower.Value + (transmissionCounter.Value - 1) * PowerRampStep.Value);

            if (maxTxPower > maxTxPowerLimitedToDb)
            {
                Create(msg.UtcTime, (short) maxTxPowerLimitedToDb);
            }
            else
            {
                Create(msg.UtcTime, (short)maxTxPower);
            }
        }

        private void OnTvpL1PrachRadioNorrira(DecoderMessages.TvpL1PrachRadioNORRIRA msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalPRACHPreambleRadio == null)
                return;

            short uE_MaxTxPowerCapability = msg.OptionalPRACHPreambleRadio.UE_MaxTxPowerCapability;
            short network_MaxAllowedTxPower = msg.OptionalPRACHPreambleRadio.Network_MaxAllowedTxPower;
        
            // Only stores the cap and creates nothing. This message therefore affects output only
            // through later preamble messages handled above.
            this.maxTxPower = Math.Min(uE_MaxTxPowerCapability, network_MaxAllowedTxPower);
        }
    }
}
