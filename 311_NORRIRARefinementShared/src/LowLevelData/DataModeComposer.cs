/*
 * Derives a data mode from the latest radio technology, GSM channel mode, EGPRS window sizes and
 * TFIs. Each receiver stores its element and raises timeToCreate. OnFinalCompose2 then evaluates
 * the stored set once and clears the flag, so several inputs in one cycle produce a single result.
 * A known mode goes through CreateIfChanged, and an unknown one marks the element out of context.
 * EquipmentDisconnect bypasses the flag and closes the context immediately.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Notification;
using NORRIRA.Refinement.Composer;
using GsmChannelModeValue = NORRIRA.Business.GsmChannelModeValue;
using IInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.DataModeComposer)]
    [ComposerDependency(InformationElementIdentity.GsmChannelMode)]
    [ComposerDependency(InformationElementIdentity.EgprsWindowSizeDownlink)]
    [ComposerDependency(InformationElementIdentity.EgprsWindowSizeUplink)]
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency((MessageIdentity)41741)]
    public sealed class DataModeComposer : NORRIRA.InformationElement.DataModeComposer
    {
        #region Change data mode source to TFI, if TFI is received.

        /// <summary>
        /// Set by any stored input and reset after each final compose, so evaluation runs only in
        /// cycles where something new arrived.
        /// </summary>
        private bool timeToCreate;

        /// <summary>
        /// These fields are never cleared, so whether an old value still counts is left to
        /// IsNotNullAndInContext at evaluation time.
        /// </summary>
        private GsmChannelMode latestGsmChannelMode;
        private EgprsWindowSizeDownlink latestEgprsWindowSizeDownlink;
        private EgprsWindowSizeUplink latestEgprsWindowSizeUplink;
        private TfiUplink latestTfiUplink;
        private TfiDownlink latestTfiDownlink;
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Channel mode values that classify as Csd; a data-capable value outside this set
        /// classifies as Packet.
        /// </summary>
        private static readonly HashSet<GsmChannelModeValue> CsdChannelModeValues = new HashSet<GsmChannelModeValue>
        {
            (GsmChannelModeValue)15,
            (GsmChannelModeValue)3,
            (GsmChannelModeValue)11,
            (GsmChannelModeValue)19
        };

        /// <summary>
        /// Channel mode values that give no data mode by themselves.
        /// </summary>
        private static readonly HashSet<GsmChannelModeValue> NonDataChannelModeValues = new HashSet<GsmChannelModeValue>
        {
            (GsmChannelModeValue)0,
            (GsmChannelModeValue)1,
            (GsmChannelModeValue)33,
            (GsmChannelModeValue)65,
            (GsmChannelModeValue)129,
            (GsmChannelModeValue)130,
            (GsmChannelModeValue)131,
            (GsmChannelModeValue)255
        };

        /// <summary>
        /// Only these seven element kinds reach the composer; each handler either stores state or,
        /// for a disconnect, creates directly.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<GsmChannelMode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode),
                    OnGsmChannelMode),
                ComposerTaskBuilder.Receive<EgprsWindowSizeDownlink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EgprsWindowSizeDownlink),
                    OnEgprsWindowSizeDownlink),
                ComposerTaskBuilder.Receive<EgprsWindowSizeUplink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EgprsWindowSizeUplink),
                    OnEgprsWindowSizeUplink),
                ComposerTaskBuilder.Receive<TfiDownlink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink),
                    OnTfiDownlink),
                ComposerTaskBuilder.Receive<TfiUplink>(
                    ie => ie.IsInformationElement(InformationElementIdentity.TfiUplink),
                    OnTfiUplink),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// A fresh instance starts with empty fields and the flag cleared.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new DataModeComposer();
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base step runs first, even in cycles with nothing new to evaluate.
            base.OnFinalCompose2(producerInput);

            if (timeToCreate)
            {
                DataModeValue value = DataModeValue.Unknown;

                // Without an in-context radio technology, or when it is not GSM, value stays
                // Unknown and the element goes out of context.
                if (IsNotNullAndInContext(latestRadioTechnology))
                {
                    if (latestRadioTechnology.Value == RadioTechnologyValue.Gsm)
                    {
                        // Channel mode sets only a provisional value, which the window size and
                        // TFI checks below may overwrite. For example, value 3 gives Csd, value 7
                        // (in neither set) gives Packet, and value 0 leaves Unknown.
                        if (IsNotNullAndInContext(latestGsmChannelMode) &&
                            !NonDataChannelModeValues.Contains(latestGsmChannelMode.ChannelModeValue))
                        {
                            value = CsdChannelModeValues.Contains(latestGsmChannelMode.ChannelModeValue)
                                ? DataModeValue.Csd
                                : DataModeValue.Packet;
                        }

                        // Precedence is downlink window size, then uplink window size, then either
                        // TFI. Channel mode 3 with an in-context TfiDownlink therefore ends as
                        // Gprs, and adding an EGPRS window size makes it Packet.
                        if (IsNotNullAndInContext(latestEgprsWindowSizeDownlink))
                            value = DataModeValue.Packet;
                        else if (IsNotNullAndInContext(latestEgprsWindowSizeUplink))
                            value = DataModeValue.Packet;
                        else if (IsNotNullAndInContext(latestTfiDownlink) || IsNotNullAndInContext(latestTfiUplink))
                            value = DataModeValue.Gprs;
                    }
                }

                // CreateIfChanged lets a repeated equal value avoid producing another element.
                if (value != DataModeValue.Unknown)
                {
                    CreateIfChanged(producerInput.UtcTime, value);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }

            // Cleared on every call, including calls where nothing was evaluated.
            this.timeToCreate = false;
        }

        private void OnGsmChannelMode(GsmChannelMode ie)
        {
            latestGsmChannelMode = ie;
            timeToCreate = true;
        }

        private void OnEgprsWindowSizeDownlink(EgprsWindowSizeDownlink ie)
        {
            latestEgprsWindowSizeDownlink = ie;
            timeToCreate = true;
        }

        private void OnEgprsWindowSizeUplink(EgprsWindowSizeUplink ie)
        {
            latestEgprsWindowSizeUplink = ie;
            timeToCreate = true;
        }

        private void OnTfiUplink(TfiUplink ie)
        {
            latestTfiUplink = ie;
            timeToCreate = true;
        }

        private void OnTfiDownlink(TfiDownlink ie)
        {
            latestTfiDownlink = ie;

            timeToCreate = true;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            latestRadioTechnology = ie;

            timeToCreate = true;
        }

        /// <summary>
        /// Does not touch timeToCreate, so a stored input in the same cycle can still trigger an
        /// evaluation afterwards.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
