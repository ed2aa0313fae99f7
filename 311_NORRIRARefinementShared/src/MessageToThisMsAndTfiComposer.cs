/*
 * Decides, for decoded UTRAN RRC, GSM/GPRS/EGPRS and CDMA messages, whether each one is addressed
 * to the monitored mobile station, and records that verdict and the uplink and downlink TFI values
 * through creator methods of the base composer. BaseComposerTask combines one typed receive branch
 * per handled identity, and each branch pairs a static identity predicate with a handler. Some
 * handlers only feed identity data into the per-technology helpers: channel requests, TLLI, TMSI,
 * P-TMSI, cell update and CDMA origination. Other handlers ask a helper, or compare against the
 * latest TFIs, whether a message targets this MS, then pass the verdict to CheckIfCreateIe.
 * Verdicts therefore depend on state gathered from earlier items, so the order in which items
 * arrive matters. GPRS assignment and EGPRS downlink ack/nack handling is skipped while the latest
 * DeviceDoesNotNeedGprsL3Updating element is in context and true.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    // Each message and information element identity in this dependency list has exactly one
    // matching receive branch in BaseComposerTask. When a new branch is added there, its identity
    // belongs here as well.
    [ComposerDependency(MessageIdentity.RrcConnectionReject)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.RrcConnectionReleaseCcch)]
    [ComposerDependency(MessageIdentity.CellUpdate)]
    [ComposerDependency(MessageIdentity.PagingType1)]
    [ComposerDependency(MessageIdentity.ChannelRequest)]
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentReject)]
    [ComposerDependency(MessageIdentity.PacketChannelRequest11Or8Bit)]
    [ComposerDependency(MessageIdentity.EGprsPacketChannelRequest)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignment)]
    [ComposerDependency(MessageIdentity.EGprsPacketDownlinkAckNack)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency(MessageIdentity.PacketUplinkAckNack)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAckNack)]
    [ComposerDependency(MessageIdentity.PacketAccessReject)]
    [ComposerDependency(MessageIdentity.AchOrigination)]
    [ComposerDependency(MessageIdentity.PchGeneralPage)]
    [ComposerDependency(MessageIdentity.PchOrder)]
    [ComposerDependency(MessageIdentity.PchServiceRedirection)]
    [ComposerDependency(InformationElementIdentity.Tmsi)]
    [ComposerDependency(InformationElementIdentity.PTmsi)]
    [ComposerDependency(InformationElementIdentity.TLLI)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class MessageToThisMsAndTfiComposer : NORRIRA.InformationElement.MessageToThisMsAndTfiComposer
    {
        // One helper per radio technology, created by each instance's constructor, so the identity
        // state used for matching is kept per composer instance and not shared between instances.
        private readonly MessageToThisMsCdmaHelper cdmaHelper;
        private readonly MessageToThisMsGsmHelper gsmHelper;
        private readonly MessageToThisMsUtranHelper utranHelper;

        // Starts as null and stays null until the first DeviceDoesNotNeedGprsL3Updating element is
        // received. After that it holds the most recently received element, which the GPRS
        // handlers consult before changing TFIs.
        private DeviceDoesNotNeedGprsL3Updating privateDevDoesNotNeedGprsL3Updating;

        // The predicates are static and stateless, so every instance shares them. Each one tests
        // only the identity of an incoming item, and BaseComposerTask pairs it with the handler of
        // the same kind.
        private static Predicate<IIdentifiable> isUplinkAckNack = msg => msg.IsMessage(MessageIdentity.PacketUplinkAckNack);

        private static Predicate<IIdentifiable> isDownlinkAckNack = msg => msg.IsMessage(MessageIdentity.PacketDownlinkAckNack);

        private static Predicate<IIdentifiable> isRrcConnectionReleaseCcch = msg => msg.IsMessage(MessageIdentity.RrcConnectionReleaseCcch);

        private static Predicate<IIdentifiable> isCellUpdate = msg => msg.IsMessage(MessageIdentity.CellUpdate);

        private static Predicate<IIdentifiable> isRRConnectionReject = msg => msg.IsMessage(MessageIdentity.RrcConnectionReject);

        private static Predicate<IIdentifiable> isRRConnectionSetup = msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup);

        private static Predicate<IIdentifiable> isPagingType1 = msg => msg.IsMessage(MessageIdentity.PagingType1);

        private static Predicate<IIdentifiable> isPacketChannelRequest = msg => msg.IsMessage(MessageIdentity.PacketChannelRequest11Or8Bit);

        private static Predicate<IIdentifiable> isEGprsPacketChannelRequest = msg => msg.IsMessage(MessageIdentity.EGprsPacketChannelRequest);

        private static Predicate<IIdentifiable> isChannelRequest = msg => msg.IsMessage(MessageIdentity.ChannelRequest);

        // The information element predicates test with IsInformationElement, while the message
        // predicates test with IsMessage.
        private static Predicate<IIdentifiable> isTLLI = ie => ie.IsInformationElement(InformationElementIdentity.TLLI);

        private static Predicate<IIdentifiable> isTmsi = ie => ie.IsInformationElement(InformationElementIdentity.Tmsi);

        private static Predicate<IIdentifiable> isPTmsi = ie => ie.IsInformationElement(InformationElementIdentity.PTmsi);

        private static Predicate<IIdentifiable> isImmediateAssignment = msg => msg.IsMessage(MessageIdentity.ImmediateAssignment);

        private static Predicate<IIdentifiable> isImmediateAssignmentExtended = msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentExtended);

        private static Predicate<IIdentifiable> isImmediateAssignmentReject = msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentReject);

        private static Predicate<IIdentifiable> isDeviceDoesNotNeedGprsL3Updating = ie => ie.IsInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating);

        private static Predicate<IIdentifiable> isPacketUplinkAssignment = msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignment);

        private static Predicate<IIdentifiable> isPacketDownlinkAssignment = msg => msg.IsMessage(MessageIdentity.PacketDownlinkAssignment);

        private static Predicate<IIdentifiable> isEGprsPacketDownlinkAckNack = msg => msg.IsMessage(MessageIdentity.EGprsPacketDownlinkAckNack);

        private static Predicate<IIdentifiable> isPacketTimeslotReconfigure = msg => msg.IsMessage(MessageIdentity.PacketTimeslotReconfigure);

        private static Predicate<IIdentifiable> isPacketAccessReject = msg => msg.IsMessage(MessageIdentity.PacketAccessReject);

        private static Predicate<IIdentifiable> isCdmaAchOrigination = msg => msg.IsMessage(MessageIdentity.AchOrigination);

        private static Predicate<IIdentifiable> isCdmaPchGeneralPage = msg => msg.IsMessage(MessageIdentity.PchGeneralPage);

        private static Predicate<IIdentifiable> isCdmaPchOrder = msg => msg.IsMessage(MessageIdentity.PchOrder);

        private static Predicate<IIdentifiable> isCdmaPchServiceRedirection = item => item.IsMessage(MessageIdentity.PchServiceRedirection);

        private static Predicate<IIdentifiable> isEquipmentDisconnect =
            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

        // Protected because the class is abstract. Builds the three helpers before any handler can
        // run, because every handler except OnDeviceDoesNotNeedGprsL3Updating and
        // OnEquipmentDisconnect reads one of them through its own call, a delegated handler or a
        // shared method.
        protected MessageToThisMsAndTfiComposer()
        {
            this.cdmaHelper = new MessageToThisMsCdmaHelper();
            this.gsmHelper = new MessageToThisMsGsmHelper();
            this.utranHelper = new MessageToThisMsUtranHelper();
        }

        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules",
            "SA1116:SplitParametersMustStartOnLineAfterDeclaration",
            Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage(
            "StyleCop.CSharp.ReadabilityRules", 
            "SA1115:ParameterMustFollowComma",
            Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage(
            "Microsoft.Maintainability",
            "CA1502",
            Justification = "This is the pattern we use and it is easily maintained")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Every branch is typed to the item its handler expects, so most handlers receive
                // the concrete message class. The four CDMA branches receive plain IIdentifiable
                // instead, and their handlers cast to the concrete type themselves.
                // EquipmentDisconnect is received as the general refinement InformationElement.
                return ComposerTaskBuilder.Choice(
                    // RRC Connection Reject
                    ComposerTaskBuilder.Receive<RrcConnectionReject>(
                        isRRConnectionReject,
                        OnRrcConnectionReject),

                    // RRC Connection Setup
                    ComposerTaskBuilder.Receive<RrcConnectionSetup>(
                        isRRConnectionSetup,
                        OnRrcConnectionSetup),

                    // RrcConnectionReleaseCcch
                    ComposerTaskBuilder.Receive<RrcConnectionReleaseCcch>(
                        isRrcConnectionReleaseCcch,
                        OnRrcConnectionReleaseCcch),

                    // Cell Update
                    ComposerTaskBuilder.Receive<CellUpdate>(
                        isCellUpdate,
                        OnCellUpdate),

                    // PagingType1
                    ComposerTaskBuilder.Receive<PagingType1>(
                        isPagingType1,
                        OnPagingType1),

                    // Channel Request
                    ComposerTaskBuilder.Receive<ChannelRequest>(isChannelRequest, OnChannelRequest),

                    // Immediate Assignment
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(
                        isImmediateAssignment,
                        OnImmediateAssignment),

                    // Immediate Assignment Extended
                    ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(
                        isImmediateAssignmentExtended,
                        OnImmediateAssignmentExtended),

                    // Immediate Assignment Reject
                    ComposerTaskBuilder.Receive<ImmediateAssignmentReject>(
                        isImmediateAssignmentReject,
                        OnImmediateAssignmentReject),

                    // Packet Channel Request
                    ComposerTaskBuilder.Receive<PacketChannelRequest11Or8Bit>(
                        isPacketChannelRequest,
                        OnPacketChannelRequest),

                    // EGPRS packet Channel Request
                    ComposerTaskBuilder.Receive<EGprsPacketChannelRequest>(
                        isEGprsPacketChannelRequest,
                        OnEgprsPacketChannelRequest),

                    // DeviceDoesNotNeedGprsL3Updating
                    ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(
                        isDeviceDoesNotNeedGprsL3Updating,
                        OnDeviceDoesNotNeedGprsL3Updating),

                    // Packet Uplink Assignment
                    ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
                        isPacketUplinkAssignment,
                        OnPacketUplinkAssignment),

                    // Packet Downlink Assignment
                    ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(
                        isPacketDownlinkAssignment,
                        OnPacketDownlinkAssignment),

                    // EGPRS Packet Downlink Ack/Nack
                    ComposerTaskBuilder.Receive<EGprsPacketDownlinkAckNack>(
                        isEGprsPacketDownlinkAckNack,
                        OnEGprsPacketDownlinkAckNack),

                    // Packet Timeslot Reconfigure
                    ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
                        isPacketTimeslotReconfigure,
                        OnPacketTimeslotReconfigure),

                    // Packet Uplink Ack/Nack
                    ComposerTaskBuilder.Receive<PacketUplinkAckNack>(
                        isUplinkAckNack,
                        OnPacketUplinkAckNack),

                    // Packet Downlink Ack/Nack
                    ComposerTaskBuilder.Receive<PacketDownlinkAckNack>(
                        isDownlinkAckNack,
                        OnPacketDownlinkAckNack),

                    // Packet Access Reject
                    ComposerTaskBuilder.Receive<PacketAccessReject>(
                        isPacketAccessReject,
                        OnPacketAccessReject),

                    // CdmaOrigination
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        isCdmaAchOrigination,
                        OnCdmaAchOrigination),

                    // CdmaGeneralPage
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        isCdmaPchGeneralPage,
                        OnCdmaPchGeneralPage),

                    // Cdma Order
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        isCdmaPchOrder,
                        OnCdmaPchOrder),

                    // Cdma Service Redirection
                    ComposerTaskBuilder.Receive<IIdentifiable>(
                        isCdmaPchServiceRedirection,
                        OnCdmaPchServiceRedirection),

                    // TMSI Utra
                    ComposerTaskBuilder.Receive<Tmsi>(isTmsi, OnTmsi),

                    // PTMSI
                    ComposerTaskBuilder.Receive<PTmsi>(isPTmsi, OnPtmsi),

                    // TLLI
                    ComposerTaskBuilder.Receive<TLLI>(isTLLI, OnTlli),

                    // EquipmentDisconnect
                    ComposerTaskBuilder.Receive<NORRIRA.Domain.Refinement.InformationElement>(
                        isEquipmentDisconnect,
                        OnEquipmentDisconnect));
            }
        }

        // The setter is private, so only OnDeviceDoesNotNeedGprsL3Updating changes this value.
        // Derived classes can read it but cannot overwrite it.
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating
        {
            get
            {
                return this.privateDevDoesNotNeedGprsL3Updating;
            }

            private set
            {
                this.privateDevDoesNotNeedGprsL3Updating = value;
            }
        }

        // Holds no state of its own: reads and writes go straight to the CDMA helper, so values
        // set here are the ones the helper uses when matching CDMA messages.
        protected ulong? CurrentCdmaImsiS
        {
            get
            {
                return this.cdmaHelper.CurrentCdmaImsiS;
            }

            set
            {
                this.cdmaHelper.CurrentCdmaImsiS = value;
            }
        }

        // Forwards to the CDMA helper in the same way as CurrentCdmaImsiS.
        protected uint? CurrentCdmaEsn
        {
            get
            {
                return this.cdmaHelper.CurrentCdmaEsn;
            }

            set
            {
                this.cdmaHelper.CurrentCdmaEsn = value;
            }
        }


        // Matches against the latest uplink TFI only. The message is passed to the helper without
        // a TryDecodeMessage call in this method.
        private void OnPacketUplinkAckNack(PacketUplinkAckNack msg)
        {
            bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg, this.LatestTfiUplink);
            this.CheckIfCreateIe(isToThisMs, msg);
        }

        private void OnPacketDownlinkAckNack(PacketDownlinkAckNack msg)
        {
            // When decoding fails, no verdict is reported at all, so neither the MessageToThisMs
            // element nor the decoder context flag is written for this message.
            if (msg.TryDecodeMessage())
            {
                // Doesn't verify the bitmap element. Just for finding the channel
                bool isToDeviceDownlink =
                        (this.LatestTfiDownlink != null && this.LatestTfiDownlink.IsValid()
                        && this.LatestTfiDownlink.Value == msg.TFI_DL);

                // A false result here still records "not to this MS". For example, if the latest
                // downlink TFI is 5 and TFI_DL is 5, the verdict is ToMs. If no valid downlink TFI
                // is known, the verdict is NotToMs.
                this.CheckIfCreateIe(isToDeviceDownlink, msg);
            }
        }

        private void OnPacketAccessReject(PacketAccessReject msg)
        {
            // Both latest TFIs go to the helper, uplink first and then downlink.
            bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg, this.LatestTfiUplink, this.LatestTfiDownlink);
            this.CheckIfCreateIe(isToThisMs, msg);
        }

        private void OnRrcConnectionReleaseCcch(RrcConnectionReleaseCcch msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The UTRAN helper returns a MessageToMs value rather than a bool. It is passed
                // through directly, so values other than ToMs or NotToMs make CheckIfCreateIe do
                // nothing.
                MessageToMs isMessageToThisMs = this.utranHelper.IsMessageToThisMs(msg);
                this.CheckIfCreateIe(isMessageToThisMs, msg);
            }
        }

        // Produces no verdict. A decoded Cell Update only updates the UTRAN helper's state for
        // later matching.
        private void OnCellUpdate(CellUpdate msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.utranHelper.OnCellUpdate(msg);
            }
        } 
        
        private void OnRrcConnectionReject(RrcConnectionReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                var isMessageToThisMs = this.utranHelper.IsMessageToThisMs(msg);
                this.CheckIfCreateIe(isMessageToThisMs, msg);
            }
        }

        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                var isMessageToThisMs = this.utranHelper.IsMessageToThisMs(msg);
                this.CheckIfCreateIe(isMessageToThisMs, msg);
            }
        }

        private void OnPagingType1(PagingType1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                MessageToMs isMessageToThisMs = this.utranHelper.IsMessageToThisMs(msg);
                this.CheckIfCreateIe(isMessageToThisMs, msg);
            }
        }

        // The three channel request handlers give no verdict. They only record data in the GSM
        // helper, which the later GSM assignment checks may rely on.
        private void OnPacketChannelRequest(PacketChannelRequest11Or8Bit msg)
        {
            this.gsmHelper.OnPacketChannelRequest(msg);
        }

        private void OnEgprsPacketChannelRequest(EGprsPacketChannelRequest msg)
        {
            this.gsmHelper.OnEgprsPacketChannelRequest(msg);
        }

        private void OnChannelRequest(ChannelRequest msg)
        {
            this.gsmHelper.OnChannelRequest(msg);
        }

        // Feeds the TLLI into the GSM helper. The TMSI and P-TMSI handlers below feed the UTRAN
        // helper instead.
        private void OnTlli(TLLI ie)
        {
            this.gsmHelper.OnTlli(ie);
        }

        private void OnTmsi(Tmsi ie)
        {
            this.utranHelper.OnTmsi(ie);
        }

        private void OnPtmsi(PTmsi ie)
        {
            this.utranHelper.OnPtmsi(ie);
        }

        // Reports the verdict first. TFIs are extracted only when the message is for this MS, so
        // assignments to other mobiles never change the latest TFIs.
        private void OnImmediateAssignment(ImmediateAssignment msg)
        {
            bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg);
            // The explicit cast selects the DecodedMessage overload of CheckIfCreateIe.
            this.CheckIfCreateIe(isToThisMs, (DecodedMessage)msg);
            if (isToThisMs)
            {
                // "Channel Description" or "Channel Description 1" must be used if exists
                // Otherwise "Channel Description 2" will be used
                // Extracting the specified one
                byte? tfiDownlink, tfiUplink;
                // Either out value may be null when the chosen channel description carries no TFI
                // for that direction. Each direction is updated independently.
                MessageToThisMsGsmHelper.UpdateTfiFromMessage(msg, out tfiDownlink, out tfiUplink);

                if (tfiDownlink != null)
                {
                    base.CreateTfiDownlinkIfChanged(msg.UtcTime, (int)tfiDownlink);
                }

                if (tfiUplink != null)
                {
                    base.CreateTfiUplinkIfChanged(msg.UtcTime, (int)tfiUplink);
                }
            }
        }

        // Immediate Assignment Extended and Immediate Assignment Reject only report a verdict and
        // never update TFIs.
        private void OnImmediateAssignmentExtended(ImmediateAssignmentExtended msg)
        {
            bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg);
            this.CheckIfCreateIe(isToThisMs, msg);
        }

        private void OnImmediateAssignmentReject(ImmediateAssignmentReject msg)
        {
            bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg);
            this.CheckIfCreateIe(isToThisMs, msg);
        }

        // Keeps only the latest element. Earlier ones are discarded, and the element is never
        // cleared here.
        private void OnDeviceDoesNotNeedGprsL3Updating(DeviceDoesNotNeedGprsL3Updating ie)
        {
            this.LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }

        private void OnPacketUplinkAssignment(PacketUplinkAssignment msg)
        {
            int? ulTfi = null;
            // Proceeds when no flag element is known, when it is out of context, or when its value
            // is false. Value is read only after IsNotNullAndInContext succeeds, because the ||
            // stops at the first true operand.
            if (!LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext() || !this.LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                if (msg.TryDecodeMessage())
                {
                    // The latest TFIs go to the helper downlink first, then uplink; the same order
                    // is used for Packet Downlink Assignment.
                    bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg, this.LatestTfiDownlink, this.LatestTfiUplink);
                    this.CheckIfCreateIe(isToThisMs, msg);

                    if (isToThisMs)
                    {
                        byte? tfiUplink;
                        MessageToThisMsGsmHelper.UpdateTfiFromMessage(msg, out tfiUplink);

                        // Only the uplink TFI is taken from a Packet Uplink Assignment. The
                        // downlink TFI is left untouched.
                        ulTfi = tfiUplink == null ? (int?)null : (int)tfiUplink;
                        if (ulTfi != null)
                        {
                            this.CreateTfiUplinkIfChanged(msg.UtcTime, (int)tfiUplink);
                        }
                    }
                }
            }
        }

        private void OnPacketDownlinkAssignment(PacketDownlinkAssignment msg)
        {
            // Same gate as the uplink assignment. Because of &&, TryDecodeMessage is not even
            // attempted while the flag is in context and true.
            if (!(this.LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext()
                  && this.LatestDeviceDoesNotNeedGprsL3Updating.Value)
                 && msg.TryDecodeMessage())
            {
                bool isToThisMs = this.gsmHelper.IsMessageToThisMs(msg, this.LatestTfiDownlink, this.LatestTfiUplink);
                this.CheckIfCreateIe(isToThisMs, msg);

                if (isToThisMs)
                {
                    byte? tfiDownlink;
                    MessageToThisMsGsmHelper.UpdateTfiFromMessage(msg, out tfiDownlink);

                    var dlTfi = tfiDownlink == null ? (int?)null : (int)tfiDownlink;
                    if (dlTfi != null)
                    {
                        this.CreateTfiDownlinkIfChanged(msg.UtcTime, (int)tfiDownlink);
                    }
                }
            }
        }

        // Unlike the assignment handlers, a gated or undecodable message still yields a verdict
        // here once decoding succeeds. CheckPacketTimeslotReconfigureToThisMs then returns false,
        // which records "not to this MS".
        private void OnPacketTimeslotReconfigure(PacketTimeslotReconfigure msg)
        {
            if (msg.TryDecodeMessage())
            {
                bool isToThisMs = this.CheckPacketTimeslotReconfigureToThisMs(msg);
                this.CheckIfCreateIe(isToThisMs, msg);

                if (isToThisMs)
                {
                    // New TFIs are taken only from a reconfigure that matched one of the current
                    // TFIs.
                    this.UpdateTfiFromPacketTimeslotReconfigure(msg);
                }
            }
        }

        /// <summary>
        /// Check on the Packet Timeslot Reconfigure message if it is to this ms,
        /// by comparing its global TFI with the latest uplink and downlink TFI.
        /// </summary>
        /// <param name="msg">The message used for checking the content.</param>
        /// <returns>True if the message is to this ms.</returns>
        private bool CheckPacketTimeslotReconfigureToThisMs(PacketTimeslotReconfigure msg)
        {
            bool isToThisMs = false;

            // While the flag is in context and true, the message is treated as not for this MS,
            // whatever TFIs it carries.
            if (LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext() && LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                return isToThisMs;
            }

            // Without the OptionalCONT part there is no global TFI to compare, so the result stays
            // false.
            if (!msg.TryDecodeMessage() || msg.OptionalCONT == null)
            {
                return isToThisMs;
            }

            // Either direction matching is enough. For example, with a latest uplink TFI of 3, a
            // global TFI whose UL_TFI is 3 gives true even when the downlink TFI does not match.
            if (msg.OptionalCONT.globalTFI.OptionalUL != null && this.LatestTfiUplink != null && this.LatestTfiUplink.IsValid()
                && this.LatestTfiUplink.Value == msg.OptionalCONT.globalTFI.OptionalUL.UL_TFI)
            {
                isToThisMs = true;
            }

            if (msg.OptionalCONT.globalTFI.OptionalDL != null && this.LatestTfiDownlink != null
                && this.LatestTfiDownlink.IsValid()
                && this.LatestTfiDownlink.Value == msg.OptionalCONT.globalTFI.OptionalDL.DL_TFI)
            {
                isToThisMs = true;
            }

            return isToThisMs;
        }

        /// <summary>
        /// Set TFI values from Packet Timeslot Reconfigure the message. The message type is checked and uplink/downlink
        /// assignments are set.
        /// </summary>
        /// <param name="msg">The message used for getting TFI values.</param>
        private void UpdateTfiFromPacketTimeslotReconfigure(PacketTimeslotReconfigure msg)
        {
            // The normal assignment part takes precedence. EGPRS TFI assignments are read only
            // when the normal part is absent, so both are never applied from one message.
            if (msg.OptionalCONT != null && msg.OptionalCONT.Optionalnormal != null)
            {
                var normal = msg.OptionalCONT.Optionalnormal;
                if (normal.OptionalDL_TFI_ASS != null)
                {
                    this.CreateTfiDownlinkIfChanged(msg.UtcTime, normal.OptionalDL_TFI_ASS.DOWNLINK_TFI_ASSIGNMENT);
                }

                if (normal.OptionalUL_TFI_ASS != null)
                {
                    this.CreateTfiUplinkIfChanged(msg.UtcTime, normal.OptionalUL_TFI_ASS.UPLINK_TFI_ASSIGNMENT);
                }
            }
            else if (msg.OptionalCONT != null && msg.OptionalCONT.OptionalEGPRS != null && 
                    msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null)
            {
                var egprs = msg.OptionalCONT.OptionalEGPRS.Optionalegprs;
                if (egprs.OptionalDL_TFI_ASS != null)
                {
                    this.CreateTfiDownlinkIfChanged(msg.UtcTime, egprs.OptionalDL_TFI_ASS.DOWNLINK_TFI_ASSIGNMENT);
                }

                if (egprs.OptionalUL_TFI_ASS != null)
                {
                    this.CreateTfiUplinkIfChanged(msg.UtcTime, egprs.OptionalUL_TFI_ASS.UPLINK_TFI_ASSIGNMENT);
                }
            }
        }

        // Takes the downlink TFI from the message without any check that it is for this MS, and
        // reports no verdict.
        private void OnEGprsPacketDownlinkAckNack(EGprsPacketDownlinkAckNack msg)
        {
            if (!(this.LatestDeviceDoesNotNeedGprsL3Updating.IsNotNullAndInContext()
                  && this.LatestDeviceDoesNotNeedGprsL3Updating.Value)
                && msg.TryDecodeMessage())
            {
                this.CreateTfiDownlinkIfChanged(msg.UtcTime, msg.Downlink_TFI);
            }
        }

        // Produces no verdict. The origination only updates the CDMA helper's state, which the
        // three CDMA page handlers may depend on.
        private void OnCdmaAchOrigination(IIdentifiable msg)
        {
            this.cdmaHelper.OnCdmaOrigination(msg);
        }

        private void OnCdmaPchGeneralPage(IIdentifiable item)
        {
            // The predicate checks only the identity, so this cast throws InvalidCastException if
            // an item with that identity is not a PchGeneralPage. The same holds for the casts in
            // the next two handlers.
            var msg = (PchGeneralPage)item;
            MessageToMs messageToMs = this.cdmaHelper.IsMessageToThisMs(msg);
            this.CheckIfCreateIe(messageToMs, msg);
        }

        private void OnCdmaPchOrder(IIdentifiable item)
        {
            var msg = (PchOrder)item;
            var messageToMs = this.cdmaHelper.IsMessageToThisMs(msg);
            this.CheckIfCreateIe(messageToMs, msg);
        }

        private void OnCdmaPchServiceRedirection(IIdentifiable item)
        {
            var msg = (PchServiceRedirection)item;
            var messageToMs = this.cdmaHelper.IsMessageToThisMs(msg);
            this.CheckIfCreateIe(messageToMs, msg);
        }

        // Maps true to ToMs and false to NotToMs, so bool-based handlers always report one of the
        // two verdicts.
        private void CheckIfCreateIe(bool isToThisMs, DecodedMessage msg)
        {
           this.CheckIfCreateIe(isToThisMs ? MessageToMs.ToMs : MessageToMs.NotToMs, msg);
        }

        private void CheckIfCreateIe(MessageToMs messageToMs, DecodedMessage msg)
        {
            // There is no default branch. Any MessageToMs value other than ToMs and NotToMs leaves
            // both the element and the context flag unset, for example when a helper cannot tell.
            switch (messageToMs)
            {
                // The element is created before the context flag is set to true. For NotToMs, the
                // flag is set to false before the element is created.
                case MessageToMs.ToMs:
                    // Gets here if enough information is available to tell that the message is for this MS
                    base.CreateMessageToThisMs(msg.UtcTime, true);
                    msg.Context.SetInformationElementBoolean(
                        DecoderContextInformationBoolean.UnknownProtocolMessageToThisMs,
                        true);
                    break;
                case MessageToMs.NotToMs:
                    // Gets here if enough information is available to tell that the message is not for this MS
                    msg.Context.SetInformationElementBoolean(
                        DecoderContextInformationBoolean.UnknownProtocolMessageToThisMs,
                        false);
                    base.CreateMessageToThisMs(msg.UtcTime, false);
                    break;
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.Domain.Refinement.InformationElement ie)
        {
            // An invalid element is ignored. Otherwise the MessageToThisMs state and both TFI
            // directions are marked out of context at the element's time, so later matches must
            // start from freshly received TFIs.
            if (ie.IsValid())
            {
                base.CreateMessageToThisMsOutOfContext(ie.UtcTime);
                base.CreateTfiDownlinkOutOfContext(ie.UtcTime);
                base.CreateTfiUplinkOutOfContext(ie.UtcTime);
            }
        }
    }
}
