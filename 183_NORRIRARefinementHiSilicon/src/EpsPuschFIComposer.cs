/*
 * Maps HiSilicon LTE uplink power control messages to PUSCH FI values. It reads the same message
 * identity as the PUCCH GI composer but takes the Fi field instead. OnActivate combines that
 * receiver with the base class SharedComposerTask. A decoded message produces a value or an
 * out-of-context marker at its UTC time, and a failed decode produces nothing.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteUplinkPowerControlInformation)]
    public class EpsPuschFIComposer : Shared.EpsPuschFIComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                ComposerTaskBuilder.Receive<HiSiliconLteUplinkPowerControlInformation>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteUplinkPowerControlInformation),
                    OnHiSiliconLteUplinkPowerControlInformation
                ),
                SharedComposerTask
                );
        }
        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschFIComposer();
        }
        private void OnHiSiliconLteUplinkPowerControlInformation(HiSiliconLteUplinkPowerControlInformation msg)
        {
            if (msg.TryDecodeMessage())
            { 
                Int16 fiValue = msg.UplinkPowerInformation.Fi;
                // The same 0x7F7F sentinel as for GI marks the FI as out of context. Any other
                // value, such as -3, goes to Create as is.
                if (fiValue == 0x7F7F)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    Create(msg.UtcTime, fiValue);
                }
            }
        }
    }
}
