/*
 * Turns decoded EPS RRC messages into CDMA payloads. Each handled message carries CDMA2000 1xRTT
 * or HRPD octet strings: information transfers in both directions, uplink handover preparation
 * transfers and mobility-from-EUTRA commands. The handlers walk the optional containers down to
 * those octet strings. ProcessGcsnaPayload puts one header byte in front of each octet string and
 * queues the result with AddGeneratedData. OnTransform forwards the original message first and
 * flushes the queued entries at the end, so each input's generated entries leave in the same call
 * that received it.
 */
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Transformation.Shared
{
    public class CdmaGcsnaFromEpsInformationTransferFilter : TransformationMessageFilter
    {
        #region constants

        /// <summary>
        /// The header byte encodes the link direction and the air technology: 0 and 1 for 1xRTT, 2
        /// and 3 for HRPD (EV-DO), with the even value used for forward (downlink) traffic.
        /// </summary>
        private const byte DownlinkCdma = 0;
        private const byte UplinkCdma = 1;
        private const byte DownlinkEvdo = 2;
        private const byte UplinkEvdo = 3;

        #endregion

        public CdmaGcsnaFromEpsInformationTransferFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.CdmaDecoder2)
        { }

        /// <summary>
        /// The else-if chain sends each input to at most one handler. Inputs matching none of the
        /// four identities still get SendOriginal and an empty flush, so this filter passes them
        /// through untouched.
        /// </summary>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            SendOriginal(obj);

            if(obj.IsMessage(MessageIdentity.EpsUplinkInformationTransfer))
            {
                OnEpsUplinkInformationTransfer(obj);
            }
            else
                if(obj.IsMessage(MessageIdentity.EpsDownlinkInformationTransfer))
                {
                    OnEpsDownlinkInformationTransfer(obj);
                }
                else
                    if (obj.IsMessage(MessageIdentity.EpsUplinkHandoverPreparationTransfer))
                    {
                        OnEpsUplinkHandoverPreparationTransfer(obj);
                    }
                    else
                        if(obj.IsMessage(MessageIdentity.EpsMobilityFromEutraCommand))
                        {
                            OnEpsMobilityFromEutraCommand(obj);
                        }

            //Send all messages generated
            SendGeneratedMessagesAndClear();
        }

        /// <summary>
        /// Every level of the optional tree is null-checked. A missing container or a failed
        /// TryDecodeMessage adds nothing. One message can queue two entries when it carries both
        /// the 1xRTT and the HRPD payload.
        /// </summary>
        private void OnEpsDownlinkInformationTransfer(IIdentifiable obj) {
            EpsDownlinkInformationTransfer edit = obj as EpsDownlinkInformationTransfer;
            if(edit!=null && edit.TryDecodeMessage())
            {
                if (edit.Optionalc1 != null)
                {
                    IeDLInformationTransfer_r8_IEs msg = edit.Optionalc1.OptionaldlInformationTransfer_r8;

                    if (msg != null)
                    {
                        ProcessDedicatedInfoCdma2000OnexRtt(edit.Direction, msg.OptionaldedicatedInfoCDMA2000_1XRTT);
                        ProcessDedicatedInfoCdma2000Hrpd(edit.Direction, msg.OptionaldedicatedInfoCDMA2000_HRPD);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the downlink handler, but the header comes from edit.Direction, not from the
        /// message type. An uplink transfer marked Forward would therefore get a downlink header.
        /// </summary>
        private void OnEpsUplinkInformationTransfer(IIdentifiable obj) {
            EpsUplinkInformationTransfer edit = obj as EpsUplinkInformationTransfer;
            if (edit != null && edit.TryDecodeMessage()) {
                if (edit.Optionalc1 != null) {
                    IeULInformationTransfer_r8_IEs msg = edit.Optionalc1.OptionalulInformationTransfer_r8;

                    if (msg != null) {
                        ProcessDedicatedInfoCdma2000OnexRtt(edit.Direction, msg.OptionaldedicatedInfoCDMA2000_1XRTT);
                        ProcessDedicatedInfoCdma2000Hrpd(edit.Direction, msg.OptionaldedicatedInfoCDMA2000_HRPD);
                    }
                }
            } 
        }

        /// <summary>
        /// Only the single dedicatedInfo field is read, and it always goes through the 1xRTT path.
        /// The header is therefore 0 or 1, never the HRPD values.
        /// </summary>
        private void OnEpsUplinkHandoverPreparationTransfer(IIdentifiable obj)
        {
            EpsUplinkHandoverPreparationTransfer edit = obj as EpsUplinkHandoverPreparationTransfer;
            if (edit != null && edit.TryDecodeMessage())
            {
                if (edit.Optionalc1 != null)
                {
                    IeULHandoverPreparationTransfer_r8_IEs msg = edit.Optionalc1.OptionalulHandoverPreparationTransfer_r8;

                    if (msg != null)
                    {
                        ProcessDedicatedInfoCdma2000OnexRtt(edit.Direction, msg.dedicatedInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Only the e-CSFB branch with a 1xRTT message container produces output. Any other
        /// mobility target, or a missing NormalScope, leaves nothing queued for this command.
        /// </summary>
        private void OnEpsMobilityFromEutraCommand(IIdentifiable obj)
        {
            EpsMobilityFromEutraCommand emfec = obj as EpsMobilityFromEutraCommand;
            if (emfec != null && emfec.TryDecodeMessage())
            {
                if (emfec.Optionalc1 != null)
                {
                    IeMobilityFromEUTRACommand_r9_IEs msg = emfec.Optionalc1.OptionalmobilityFromEUTRACommand_r9;
                    if (msg != null && msg.OptionalNormalScope != null)
                    {
                        IeE_CSFB_r9 e_csfb = msg.OptionalNormalScope.Optionale_CSFB_r9;
                        if (e_csfb != null)
                        {
                            if (e_csfb.OptionalmessageContCDMA2000_1XRTT_r9 != null)
                            {
                                ProcessGcsnaPayload(GeneratedMessageType.SingleChannelLayer3Messages,
                                    emfec.Direction == MessageDirection.Forward ? DownlinkCdma : UplinkCdma,
                                    e_csfb.OptionalmessageContCDMA2000_1XRTT_r9.messageContCDMA2000_1XRTT_r9);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null IE is skipped here. A null octet string inside a present IE is skipped later, in
        /// ProcessGcsnaPayload.
        /// </summary>
        private void ProcessDedicatedInfoCdma2000OnexRtt(MessageDirection direction, IeDedicatedInfoCDMA2000 ie) {
            if (ie != null) {
                ProcessGcsnaPayload(GeneratedMessageType.SingleChannelLayer3Messages, direction == MessageDirection.Forward ? DownlinkCdma : UplinkCdma, ie.DedicatedInfoCDMA2000);
            }
            
        }
        /// <summary>
        /// Same as the 1xRTT path but with the EV-DO headers: Forward gives 2, anything else gives
        /// 3.
        /// </summary>
        private void ProcessDedicatedInfoCdma2000Hrpd(MessageDirection direction, IeDedicatedInfoCDMA2000 ie) {
            if (ie != null) {
                byte messageHeader = direction == MessageDirection.Forward ? DownlinkEvdo : UplinkEvdo;
                ProcessGcsnaPayload(GeneratedMessageType.SingleChannelLayer3Messages, messageHeader, ie.DedicatedInfoCDMA2000);
            }
        }

        /// <summary>
        /// The header is written first and the payload is copied after it. For example, an uplink
        /// HRPD payload of three octets a, b, c becomes the four bytes 3, a, b, c. The messageType
        /// argument is passed through to AddGeneratedData unchanged.
        /// </summary>
        private void ProcessGcsnaPayload(GeneratedMessageType messageType, byte norriraHeader, IeAsn1PerDynamicOctetString octets) {
            if (octets != null) {
                List<byte> data = new List<byte>();
                data.Add(norriraHeader);
                data.AddRange(octets.octetstring);
                AddGeneratedData(messageType, data.AsReadOnly()); 
            }
        }
    }
}
