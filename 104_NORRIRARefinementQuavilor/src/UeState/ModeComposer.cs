/*
 * Composes the UE mode from the modem status carried in Quavilor common basic information
 * messages. OnActivate pairs a receive task for that identity with the inherited base task. Each
 * matching message is decoded, and its status is looked up in a lazily built static table. The
 * mapped mode is handed to CreateIfChanged with the message UTC time, and a status missing from
 * the table takes the element out of context instead.
 */
namespace NORRIRA.Refinement.Quavilor.UeState
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class is used to compose the high level UeState Mode information element, based on the
    /// intermediate Quavilor ModemStatus message.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorCommonBasicInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        /// <summary>
        /// Backing field for ModeLookup; it stays null until the property is first read.
        /// </summary>
        private static Dictionary<ModemStatus, ModeValue> modeLookup;

        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QuavilorCommonBasicInformationMessage>(
                        msg => msg.IsMessage(MessageIdentity.QuavilorCommonBasicInformation),
                        this.OnQuavilorCommonBasicInformationMessage),
                    this.BaseComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new ModeComposer();
        }

        /// <summary>
        /// Built on first read and reused afterwards. Camped and LowPower count as Loaded,
        /// GoingToWakeUp, Deregistered and OffLineDigital as NotLoaded, and PowerSave as PowerSave.
        /// </summary>
        private static Dictionary<ModemStatus, ModeValue> ModeLookup
        {
            get
            {
                return
                    modeLookup ??
                    (modeLookup =
                    new Dictionary<ModemStatus, ModeValue>
                    {
                        { ModemStatus.Camped, ModeValue.Loaded },
                        { ModemStatus.GoingToWakeUp, ModeValue.NotLoaded },
                        { ModemStatus.Deregistered, ModeValue.NotLoaded },
                        { ModemStatus.OffLineDigital, ModeValue.NotLoaded },
                        { ModemStatus.PowerSave, ModeValue.PowerSave },
                        { ModemStatus.LowPower, ModeValue.Loaded }
                    });
            }
        }

        private void OnQuavilorCommonBasicInformationMessage(QuavilorCommonBasicInformationMessage msg)
        {
            // Undecodable messages are ignored and leave the mode unchanged.
            if (msg.TryDecodeMessage())
            {
                ModeValue modeValue;
                // A status outside the six table entries sets the element out of context at the
                // message time instead of keeping the previous mode.
                if (!ModeLookup.TryGetValue(msg.ModemStatus, out modeValue))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                this.CreateIfChanged(msg.UtcTime, modeValue);
            }
        }
    }
}
