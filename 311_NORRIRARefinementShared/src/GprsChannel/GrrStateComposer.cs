namespace NORRIRA.Refinement.Shared.GprsChannel
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;    

    /// <summary>
    /// Abstract: derived composers supply the actual composer task and may override IsGprsAttached
    /// and OnMode. The dependency list matches the handlers bound in BaseComposerTask.
    /// </summary>
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.SystemInformation3)]
    [ComposerDependency(MessageIdentity.SystemInformation4)]
    [ComposerDependency(MessageIdentity.SystemInformation7)]
    [ComposerDependency(MessageIdentity.SystemInformation8)]
    [ComposerDependency(MessageIdentity.SystemInformation13)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency((MessageIdentity)41741)]
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.GsmCellGprsSupport)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    public abstract class GrrStateComposer : NORRIRA.InformationElement.GrrStateComposer
    {
        /// <summary>
        /// The serving BCCH ARFCN IE
        /// </summary>
        private GsmArfcnBcch servingBcchArfcn;

        /// <summary>
        /// The last valid GSM cell change IE
        /// </summary>
        private GsmCellChange cellChange;

        /// <summary>
        /// The BaseComposerTask provides availability of information elements from the decoded message stream to the derived class. 
        /// The IeReceive and MessageReceive calls bind an action method on a derived class as a handler for given information 
        /// element(s) and/or messages.
        /// </summary> 
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver fires only for its own message or IE identity. Messages
                // re-evaluate the state, while most IEs only refresh what the evaluation reads.
                // Virtual, so a derived composer can extend or replace the set of handlers.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(
                        msg => msg.IsMessage(MessageIdentity.ImmediateAssignment),
                        this.OnImmediateAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
                        msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignment),
                        this.OnPacketUplinkAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(
                        msg => msg.IsMessage(MessageIdentity.PacketDownlinkAssignment),
                        this.OnPacketDownlinkAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
                        msg => msg.IsMessage(MessageIdentity.PacketTimeslotReconfigure),
                        this.OnPacketTimeslotReconfigureMessage),
                    ComposerTaskBuilder.Receive<SystemInformation3>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation3),
                        this.OnSystemInformation3Message),
                    ComposerTaskBuilder.Receive<SystemInformation4>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation4),
                        this.OnSystemInformation4Message),
                    ComposerTaskBuilder.Receive<SystemInformation7>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation7),
                        this.OnSystemInformation7Message),
                    ComposerTaskBuilder.Receive<SystemInformation8>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation8),
                        this.OnSystemInformation8Message),
                    ComposerTaskBuilder.Receive<SystemInformation13>(
                        msg => msg.IsMessage(MessageIdentity.SystemInformation13),
                        this.OnSystemInformation13Message),
                    ComposerTaskBuilder.Receive<TfiDownlink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink),
                        this.OnTfiDownlink),
                    ComposerTaskBuilder.Receive<TfiUplink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiUplink),
                        this.OnTfiUplink),
                    ComposerTaskBuilder.Receive<GsmCellGprsSupport>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellGprsSupport),
                        this.OnGsmCellGprsSupport),
                    ComposerTaskBuilder.Receive<GsmCellChange>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
                        this.OnGsmCellChange),
                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                        this.OnArfcnBcch),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        this.OnMode));
            }
        }

        /// <summary>
        /// This method is used to update the GrrStateValue information element
        /// </summary>
        /// <param name="time">The current time</param>
        protected void UpdateGrrState(UtcTime time)
        {
            // Priority order matters. A valid uplink TFI, then a valid downlink TFI, gives
            // Packet_transfer whatever the GPRS flag or attach state is. Packet_Idle needs
            // attachment plus a valid GPRS support flag that is true. Anything else, including
            // nothing stored yet, falls to out of context.
            if (this.CurrentTfiUplink != null && this.CurrentTfiUplink.IsValid())
            {
                base.CreateIfChanged(time, GrrStateValue.Packet_transfer);
            }
            else if (this.CurrentTfiDownlink != null && this.CurrentTfiDownlink.IsValid())
            {
                base.CreateIfChanged(time, GrrStateValue.Packet_transfer);
            }
            else if (this.IsGprsAttached() && this.CurrentGprsFlag != null && this.CurrentGprsFlag.IsValid()
                && this.CurrentGprsFlag.Value)
            {
                base.CreateIfChanged(time, GrrStateValue.Packet_Idle);
            }
            else
            {
                base.CreateOutOfContext(time);
            }
        }

        /// <summary>
        /// This method is used to check if GPRS is attached
        /// </summary>
        /// <returns>bool - true by default</returns>
        protected virtual bool IsGprsAttached()
        {
            // With this default, Packet_Idle depends only on the cell GPRS support flag. Derived
            // composers override it to add an attach condition.
            return true;
        }

        /// <summary>
        /// Gets or sets the Current Uplink Tfi IE temp buffer 
        /// to help with checking if the GRR State is Packet_transfer
        /// </summary>
        protected TfiUplink CurrentTfiUplink { get; private set; }

        /// <summary>
        /// Gets or sets the Current Downlink Tfi IE temp buffer 
        /// to help with checking if the GRR State is Packet_transfer
        /// </summary>
        protected TfiDownlink CurrentTfiDownlink { get; private set; }

        /// <summary>
        /// This method is used to set the GrrState out of context on a call release
        /// </summary>
        /// <param name="ie">The Mode IE</param>
        protected virtual void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            // Only a valid CC_Release changes the state here, and it goes straight to out of
            // context. The stored TFIs and GPRS flag are kept, so the next update can move back to
            // transfer or idle.
            if (ie.IsValid() && ie.Value == ModeValue.CC_Release)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Gets or sets the Current GSM Cell GPRS Support IE temp buffer 
        /// to help with checking if the GRR State is Packet_Idle
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "The term 'flag' is totally valid in this context")]
        protected GsmCellGprsSupport CurrentGprsFlag { get; private set; }

        /// <summary>
        /// Do cleanup after executing the rules of all the requirements
        /// </summary>
        /// <param name="producerInput">Input that triggered the production</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base class completes its own final composition before the pending cell change is
            // applied.
            base.OnFinalCompose2(producerInput);

            // A pending cell change is applied once per compose pass, after the base class has
            // finished. The dedicated branch and the packet/signal branch both re-evaluate the
            // state from the stored TFIs and GPRS flag. Any other mode value leaves the state
            // untouched.
            if (this.cellChange != null && this.cellChange.IsValid())
            {
                if (this.cellChange.Value.ModeValue == ModeValue.Change_mode_to_Dedicated_Mode)
                {
                    this.UpdateGrrState(this.cellChange.UtcTime);
                }
                else if (this.cellChange.Value.ModeValue == ModeValue.Change_mode_to_Packet_Mode
                    || this.cellChange.Value.ModeValue == ModeValue.Change_mode_to_Signal_Mode)
                {
                    this.UpdateGrrState(this.cellChange.UtcTime);
                }
            }

            // Cleared whether or not it was applied, so the same cell change cannot trigger
            // another update on a later pass.
            this.cellChange = null;
        }

        /// <summary>
        /// This method is used to update the GrrState on a single block uplink assignment
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            // Only single block assignments trigger a re-evaluation. The state itself still comes
            // from the stored TFIs and flag, not from this message. Each rest-octet layer is
            // optional, so every level is checked before reaching the EGPRS packet uplink
            // assignment.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.SingleBlockAssignment, false))
            {
                if (msg.RestOctets.OptionalL != null)
                {
                    if (msg.RestOctets.OptionalL.OptionalLH != null)
                    {
                        if (msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS != null
                            && msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment != null)
                        {
                            IeIA_RestOctets_EGPRSPacketUplinkAssignment ipua = msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment;
                            if (ipua.OptionalPUA != null)
                            {
                                this.UpdateGrrState(msg.UtcTime);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to update the GrrState on a single block uplink assignment
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnPacketUplinkAssignmentMessage(PacketUplinkAssignment msg)
        {
            // The message counts if either the normal or the EGPRS address part is present.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.SingleBlockAssignment, false))
            {
                if (msg.AddrPart.Optionalnormal != null || msg.AddrPart.Optionalegprs != null)
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is used to update the GrrState on a single block downlink assignment
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnPacketDownlinkAssignmentMessage(PacketDownlinkAssignment msg)
        {
            // Needs a single block assignment whose escaped non-distribution part carries a TFI.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.SingleBlockAssignment, false)
                && msg.DistPart.AddrPart.OptionalMSG_ESCAPE != null
                && msg.DistPart.AddrPart.OptionalMSG_ESCAPE.nonDistPart.contents.Optionaltfi != null)
            {
                this.UpdateGrrState(msg.UtcTime);
            }
        }

        /// <summary>
        /// This method is used to update the GrrState on a single block timeslot reconfiguration
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnPacketTimeslotReconfigureMessage(PacketTimeslotReconfigure msg)
        {
            // OptionalCONT must be present before its normal or EGPRS contents can be inspected.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.SingleBlockAssignment, false)
                && msg.OptionalCONT != null)
            {
                if (msg.OptionalCONT.Optionalnormal != null
                    || (msg.OptionalCONT.OptionalEGPRS != null && msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null))
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is to look for a serving arfcn
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnSystemInformation3Message(SystemInformation3 msg)
        {
            // System information is applied only when it belongs to the serving cell. Until a
            // GsmArfcnBcch IE has been stored and is valid, this handler never updates the state.
            // When the decoded BCCH ARFCN differs from the serving one, the message is ignored.
            if (msg.TryDecodeMessage() && this.servingBcchArfcn != null && this.servingBcchArfcn.IsValid())
            {
                GsmArfcn decodedArfcn = msg.GetBcchArfcn(this.servingBcchArfcn.Value);
                if (decodedArfcn.Equals(this.servingBcchArfcn.Value))
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is to look for a serving arfcn
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnSystemInformation4Message(SystemInformation4 msg)
        {
            if (msg.TryDecodeMessage() && this.servingBcchArfcn != null && this.servingBcchArfcn.IsValid())
            {
                GsmArfcn decodedArfcn = msg.GetBcchArfcn(this.servingBcchArfcn.Value);
                if (decodedArfcn.Equals(this.servingBcchArfcn.Value))
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is to look for a serving arfcn
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnSystemInformation7Message(SystemInformation7 msg)
        {
            if (msg.TryDecodeMessage() && this.servingBcchArfcn != null && this.servingBcchArfcn.IsValid())
            {
                GsmArfcn decodedArfcn = msg.GetBcchArfcn(this.servingBcchArfcn.Value);
                if (decodedArfcn.Equals(this.servingBcchArfcn.Value))
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is to look for a serving arfcn
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnSystemInformation8Message(SystemInformation8 msg)
        {
            if (msg.TryDecodeMessage() && this.servingBcchArfcn != null && this.servingBcchArfcn.IsValid())
            {
                GsmArfcn decodedArfcn = msg.GetBcchArfcn(this.servingBcchArfcn.Value);
                if (decodedArfcn.Equals(this.servingBcchArfcn.Value))
                {
                    this.UpdateGrrState(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This method is to look for a serving arfcn
        /// </summary>
        /// <param name="msg">The decoded message</param>
        private void OnSystemInformation13Message(SystemInformation13 msg)
        {
            // Besides the serving cell check, SI13 must carry its rest octets before it can
            // trigger an update.
            if (msg.TryDecodeMessage())
            {
                if (this.servingBcchArfcn != null && this.servingBcchArfcn.IsValid())
                {
                    GsmArfcn decodedArfcn = msg.GetBcchArfcn(this.servingBcchArfcn.Value);
                    if (decodedArfcn.Equals(this.servingBcchArfcn.Value) && msg.RestOctets.OptionalSI13 != null)
                    {
                        this.UpdateGrrState(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to store the TfiDownlink IE and update the GrrState if needed
        /// </summary>
        /// <param name="ie">The TfiDownlink IE</param>
        private void OnTfiDownlink(TfiDownlink ie)
        {
            // Stored before the update so the evaluation sees this TFI. An invalid TFI replaces an
            // earlier valid one, which ends packet transfer unless the uplink TFI is still valid.
            this.CurrentTfiDownlink = ie;
            this.UpdateGrrState(ie.UtcTime);
        }

        /// <summary>
        /// This method is used to store the TfiUplink IE and update the GrrState if needed
        /// </summary>
        /// <param name="ie">The TfiUplink IE</param>
        private void OnTfiUplink(TfiUplink ie)
        {
            // Stored before the update so the evaluation sees this TFI. An invalid one removes the
            // uplink reason for Packet_transfer.
            this.CurrentTfiUplink = ie;
            this.UpdateGrrState(ie.UtcTime);
        }

        /// <summary>
        /// This method is used to store the GsmCellGprsSupport IE
        /// </summary>
        /// <param name="ie">The GsmCellGprsSupport IE</param>
        private void OnGsmCellGprsSupport(GsmCellGprsSupport ie)
        {
            // No update here. The new flag takes effect on the next event that re-evaluates the
            // state.
            this.CurrentGprsFlag = ie;
        }

        /// <summary>
        /// This method is used to store a valid GsmCellChange IE
        /// </summary>
        /// <param name="ie">The GsmCellChange IE</param>
        private void OnGsmCellChange(GsmCellChange ie)
        {
            // An invalid cell change is dropped so it cannot overwrite a valid one still waiting
            // for the final compose.
            if (ie.IsValid())
            {
                this.cellChange = ie;
            }
        }

        /// <summary>
        /// This method is used to store the GsmArfcnBcch IE
        /// </summary>
        /// <param name="ie">The GsmArfcnBcch IE</param>
        private void OnArfcnBcch(GsmArfcnBcch ie)
        {
            // Stored even when invalid. An invalid value makes the system information handlers
            // skip their update.
            this.servingBcchArfcn = ie;
        }
    }
}
