/*
 * Tracks which timeslot carries the GSM packet broadcast control channel for the serving cell. It
 * either publishes that timeslot or marks the value out of context. OnActivate waits on five
 * inputs. The latest serving BCCH ARFCN is cached so that SI13 messages can be limited to the
 * serving cell before their PBCCH description is read, while PSI13 messages are used without that
 * check. An equipment disconnect clears the value, as do an out-of-context mode and an in-context
 * GSM idle or data transfer mode.
 */
#region Using Directives

using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    [ComposerDependency(MessageIdentity.INTERNAL_GSM_SystemInformationType13)]
    [ComposerDependency(MessageIdentity.INTERNAL_GSM_PacketSystemInformationType13)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_Mode)]
    [ComposerDependency(InformationElementIdentity.SHARED_GSM_ArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.SHARED_EquipmentDisconnect)]
    public sealed class GsmPbcchTimeslotComposer : global::NORRIRA.InformationElement.GsmPbcchTimeslotComposer
    {
        #region Private Fields

        /// <summary>
        /// Last serving BCCH ARFCN element received. It stays null until the first one arrives, and
        /// until then every SI13 message is ignored.
        /// </summary>
        private GsmArfcnBcch m_servingBcchArfcn;

        #endregion

        #region Public Constructors

        public GsmPbcchTimeslotComposer()
        { }

        #endregion

        #region Protected Methods

        // ReSharper disable once CyclomaticComplexity
        protected override IComposerTask OnActivate()
        {
            // Choice hands each incoming message or element to the handler whose identity
            // predicate matches; the identities match the ComposerDependency attributes on the
            // class.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SystemInformation13>(
                    msg => msg.IsMessage(MessageIdentity.INTERNAL_GSM_SystemInformationType13),
                    OnSystemInformation13Message),
                ComposerTaskBuilder.Receive<PacketSystemInformationType13>(
                    msg => msg.IsMessage(MessageIdentity.INTERNAL_GSM_PacketSystemInformationType13),
                    OnPacketSystemInformationType13Message),
                ComposerTaskBuilder.Receive<Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.INTERNAL_Mode),
                    OnMode),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SHARED_GSM_ArfcnBcch),
                    OnArfcnBcch),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.SHARED_EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a fresh instance with no cached serving ARFCN.
        /// </summary>
        protected override IComposer OnCreateDefault()
        { return new GsmPbcchTimeslotComposer(); }

        #endregion

        #region Private Methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnArfcnBcch(GsmArfcnBcch ie)
        {
            m_servingBcchArfcn = ie;
        }

        private void OnMode(Mode ie)
        {
            // An in-context mode clears the timeslot only when it is GSM idle or GSM data
            // transfer, and other in-context modes leave it unchanged. Any out-of-context mode
            // clears it.
            if (ie.InContext)
            {
                if (ie.Value == ModeValue.GsmIdle || ie.Value == ModeValue.GsmDataTransfer)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            // A message that fails to decode is dropped without touching the current value.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            GsmArfcn bcchArfcn = null;

            // Without a valid serving ARFCN there is nothing to compare the message against, so it
            // is skipped.
            if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(m_servingBcchArfcn))
            {
                return;
            }

            // The ARFCN taken from the message, with the serving value passed in, must equal the
            // serving value for the message to be used.
            bcchArfcn = msg.GetBcchArfcn(m_servingBcchArfcn.Value);

            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(m_servingBcchArfcn)
                && m_servingBcchArfcn.Value.Equals(bcchArfcn))
            {
                // SI13 rest octets without the optional part publish nothing.
                if (msg.RestOctets.OptionalSI13 != null)
                {
                    if (msg.RestOctets.OptionalSI13.OptionalNO_PBCCH != null)
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }

                    // The absent and present branches are checked separately, so if both were set,
                    // the value is cleared first and the timeslot is then published.
                    if (msg.RestOctets.OptionalSI13.OptionalPBCCH != null)
                    {
                        CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSI13.OptionalPBCCH.PbcchDesc.TN);
                    }
                }
            }
        }

        private void OnPacketSystemInformationType13Message(PacketSystemInformationType13 msg)
        {
            // Unlike SI13, PSI13 is not checked against the serving ARFCN.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalPBCCH_NOT_PRESENT != null)
                {
                    CreateOutOfContext(msg.UtcTime);
                }

                if (msg.OptionalPBCCH_PRESENT != null)
                {
                    // TN from the PBCCH description is the timeslot that is published.
                    CreateIfChanged(msg.UtcTime, msg.OptionalPBCCH_PRESENT.pbcchDescription.TN);
                }
            }
        }

        #endregion
    }
}
