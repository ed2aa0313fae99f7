/*
 * Collects Hrnti values from decoded WCDMA RRC messages and passes each to UpdateHrnti, using
 * index 0 for the primary value and 1 for the secondary carrier. BaseComposerTask sends each
 * incoming message or information element to one handler. The latest HspaSessionType is the shared
 * state: message handlers read a value only while it is non-null and in context, so a session type
 * element must arrive before any message can update anything. Disconnect, an out-of-context
 * session type, an RRC state other than Connected, or a radio technology other than Utran or Fdd
 * all clear the stored values through EraseAll.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These twelve attributes name the same messages and information elements that
    /// BaseComposerTask receives, one attribute for each receiver.
    /// </summary>
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RadioBearerSetupWcdma)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirmWcdma)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationWcdma)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirmCcch)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfigurationWcdma)]
    [ComposerDependency(MessageIdentity.UraUpdateConfirmCcch)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfigurationWcdma)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HrntiComposer : NORRIRA.InformationElement.HrntiComposer
    {
        /// <summary>
        /// Builds a Choice of receivers, each pairing an identity filter with its handler. It is
        /// virtual, so derived classes can replace or wrap it; a receiver that is left out means
        /// its handler is never called.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>(
                        msg => msg.IsMessage(MessageIdentity.WcdmaProtocolReport), OnWcdmaProtocolReport),
                    
                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerSetupWcdma), OnRadioBearerSetup),
                    
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        msg => msg.IsMessage(MessageIdentity.CellUpdateConfirmWcdma), OnCellUpdateConfirm),
                    
                    ComposerTaskBuilder.Receive<CellUpdateConfirmCcch>(
                        msg => msg.IsMessage(MessageIdentity.CellUpdateConfirmCcch), OnCellUpdateConfirmCcch),
                    
                    ComposerTaskBuilder.Receive<UraUpdateConfirmCcch>(
                        msg => msg.IsMessage(MessageIdentity.UraUpdateConfirmCcch), OnUraUpdateConfirmCcch),
                    
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfigurationWcdma), OnPhysicalChannelReconfiguration),
                    
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationWcdma), OnRadioBearerReconfiguration),
                    
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationWcdma), OnTransportChannelReconfiguration),
                    
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
                    
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    
                    ComposerTaskBuilder.Receive<HspaSessionType>(
                        ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Holds the most recent HspaSessionType element even when it is out of context. It stays
        /// null until the first one arrives, and every message handler is gated on it, so messages
        /// seen before then are ignored.
        /// </summary>
        protected HspaSessionType LatestHspaSessionType 
        { 
            get
            {
                return this.latestHspaSessionType;
            }

            private set
            {
                this.latestHspaSessionType = value;
            }
        }

        /// <summary>
        /// Set only by OnRadioTechnology. It falls back to the enum value 0 when the element is
        /// null or out of context.
        /// </summary>
        protected NORRIRA.IdentityRepository.RadioTechnology LatestRadioTechnology
        { 
            get
            {
                return this.latestRadioTechnology;
            }

            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        /// <summary>
        /// Clears unconditionally, unlike the RRC state and radio technology handlers, which clear
        /// only while a session type is in context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.EraseAll();
        }

        /// <summary>
        /// The value is stored before the check, so an out-of-context session type both clears the
        /// values and blocks later messages until an in-context one arrives.
        /// </summary>
        private void OnHspaSessionType(HspaSessionType ie)
        {
            this.LatestHspaSessionType = ie;
            if (!ie.InContext)
            {
                this.EraseAll();
            }
        }

        /// <summary>
        /// Fills index 0 only while no Hrnti is known, so a report never overrides a value taken
        /// from an RRC message. The &amp;&amp; order means the message is decoded only after both
        /// cheaper checks pass.
        /// </summary>
        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (this.LatestHrnti == null && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // Any missing level of the nested optional structure leaves the stored values
                // unchanged.
                if (msg.OptionaldecoderStatus == null || msg.OptionaldecoderStatus.OptionalTYPE1 == null ||
                    msg.OptionaldecoderStatus.OptionalTYPE1.Optionalhrnti == null)
                {
                    return;
                }

                var hrntiValue = msg.OptionaldecoderStatus.OptionalTYPE1.Optionalhrnti.value;
                this.UpdateHrnti(hrntiValue, 0);
            }
        }

        /// <summary>
        /// The primary and secondary carrier values are independent. A message that carries only
        /// the secondary value updates index 1 and leaves index 0 as it was.
        /// </summary>
        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int? hrntinr = msg.GetHrnti();
                if (hrntinr != null)
                {
                    this.UpdateHrnti(hrntinr.Value, 0);
                }

                int? hrntiSc = msg.GetHrntiSecondaryCarrier();
                if (hrntiSc != null)
                {
                    this.UpdateHrnti(hrntiSc.Value, 1);
                }
            }
        }

        /// <summary>
        /// Same pattern as OnRadioBearerSetup: the primary value goes to index 0 and the secondary
        /// carrier value to index 1, each only when present.
        /// </summary>
        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int? hrntilr = msg.GetHrnti();
                if (hrntilr != null)
                {
                    this.UpdateHrnti(hrntilr.Value, 0);
                }

                int? hrntisc = msg.GetHrntiSecondaryCarrier();
                if (hrntisc != null)
                {
                    this.UpdateHrnti(hrntisc.Value, 1);
                }
            }
        }

        /// <summary>
        /// After decoding, only messages for which IsMessageToThisMs returns true are used. Others
        /// leave the stored values untouched.
        /// </summary>
        private void OnCellUpdateConfirmCcch(CellUpdateConfirmCcch msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType)  && msg.TryDecodeMessage())
            {
                if (msg.IsMessageToThisMs())
                {
                    int? hrntilr = msg.GetHrnti();
                    if (hrntilr != null)
                    {
                        this.UpdateHrnti(hrntilr.Value, 0);
                    }

                    int? hrntisc = msg.GetHrntiSecondaryCarrier();
                    if (hrntisc != null)
                    {
                        this.UpdateHrnti(hrntisc.Value, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Only the primary value is read here, so index 1 never changes on this message.
        /// </summary>
        private void OnUraUpdateConfirmCcch(UraUpdateConfirmCcch msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                if (msg.IsMessageToThisMs())
                {
                    int? hrntilr = msg.GetHrnti();
                    if (hrntilr != null)
                    {
                        this.UpdateHrnti(hrntilr.Value, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Same gating and index mapping as the other reconfiguration handlers.
        /// </summary>
        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int? hrntiNr = msg.GetHrnti();
                if (hrntiNr != null)
                {
                    this.UpdateHrnti(hrntiNr.Value, 0);
                }

                int? hrntiSc = msg.GetHrntiSecondaryCarrier();
                if (hrntiSc != null)
                {
                    this.UpdateHrnti(hrntiSc.Value, 1);
                }
            }
        }

        /// <summary>
        /// Same gating and index mapping as the other reconfiguration handlers.
        /// </summary>
        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int? hrntilr = msg.GetHrnti();
                if (hrntilr != null)
                {
                    this.UpdateHrnti(hrntilr.Value, 0);
                }

                int? hrntiSc = msg.GetHrntiSecondaryCarrier();
                if (hrntiSc != null)
                {
                    this.UpdateHrnti(hrntiSc.Value, 1);
                }
            }
        }

        /// <summary>
        /// Same gating and index mapping as the other reconfiguration handlers.
        /// </summary>
        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                int? hrntiLr = msg.GetHrnti();
                if (hrntiLr != null)
                {
                    this.UpdateHrnti(hrntiLr.Value, 0);
                }

                int? hrntiSc = msg.GetHrntiSecondaryCarrier();
                if (hrntiSc != null)
                {
                    this.UpdateHrnti(hrntiSc.Value, 1);
                }
            }
        }

        /// <summary>
        /// Clears for any state other than Connected, and also for a null or out-of-context
        /// RrcState, because IsConnected returns false in those cases. With no in-context session
        /// type, nothing happens.
        /// </summary>
        private void OnRrcState(NORRIRA.InformationElement.RrcState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
            {
                if (IsConnected(ie) == false)
                {
                    this.EraseAll();
                }
            }
        }

        /// <summary>
        /// LatestRadioTechnology is updated first, whatever the session state. For example, an
        /// out-of-context element is stored as 0; IsUtran then returns false, so EraseAll runs if a
        /// session type is in context. A Utran or Fdd value keeps the stored values.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            this.LatestRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie)? ie.Value :
                (NORRIRA.IdentityRepository.RadioTechnology) 0;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && IsUtran(ie) == false)
            {
                this.EraseAll();
            }
        }

        /// <summary>
        /// A null or out-of-context element counts as not connected.
        /// </summary>
        private static bool IsConnected(NORRIRA.InformationElement.RrcState ie)
        {
            const RrcStateValue requiredValue = RrcStateValue.Connected;
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == requiredValue;
        }

        /// <summary>
        /// Utran and Fdd both count as UTRAN here. Every other value, and a null or out-of-context
        /// element, returns false.
        /// </summary>
        private static bool IsUtran(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                return ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Utran ||
                       ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Fdd;
            }

            return false;
        }

        /// <summary>
        /// Protected because the class is abstract; derived classes supply the rest of the
        /// composer.
        /// </summary>
        protected HrntiComposer()
        {
        }

        /// <summary>
        /// Backing fields that start as null and the enum value 0. They are changed only through
        /// the private setters.
        /// </summary>
        private HspaSessionType latestHspaSessionType;
        private NORRIRA.IdentityRepository.RadioTechnology latestRadioTechnology;
    }
}
