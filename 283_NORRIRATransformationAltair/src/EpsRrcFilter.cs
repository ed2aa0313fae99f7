/*
 * Extracts the NAS payloads embedded in four kinds of decoded EPS RRC messages and feeds them into
 * a next filter as generated uplink or downlink NAS messages. OnTransform always forwards the
 * original, then decodes the RRC message and collects the NAS bytes into one buffer through
 * ExtractNasBytes. It registers that buffer as generated data. The generated messages are passed
 * straight to NextFilter.Transform rather than sent as output of this filter, so they go further
 * only when a next filter is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Altair
{
    public class EpsRrcFilter : TransformationMessageFilter
    {
        #region Private Fields
        /// <summary>
        /// Target for generated NAS messages; it is set in the constructor and cleared on dispose.
        /// </summary>
        private TransformationMessageFilter _nextFilter;
        #endregion

        #region Constructors
        /// <summary>
        /// Written from its caller (TransformationProvider, which hands over the NAS generation filter): the generated
        /// NAS messages go to nextFilter. They are EPS layer 3 frames, as those of the shared EpsNasFromRrcGenerationFilter.
        /// </summary>
        public EpsRrcFilter(NORRIRA.Domain.Decoder.IMessageIdentificationManager messageIdentificationManager, TransformationMessageFilter nextFilter)
            : base(messageIdentificationManager, ProducerIdentity.PcGeneratedMessageLayer3Eps)
        {
            NextFilter = nextFilter;
        }
        #endregion

        #region Protected Methods
        protected override void OnDispose(bool disposing)
        {
            // Only a call with disposing true drops the next filter reference. The next filter
            // itself is only released here, not disposed.
            if (!disposing)
            {
                base.OnDispose(disposing);
                return;
            }
            NextFilter = null; // Remove the next filter when disposed.
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Transform the messages
        /// </summary>
        /// <param name="obj">Object on which filtering is to be done.</param>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // The original is forwarded whether or not NAS extraction succeeds.
            SendOriginal(obj);

            if (obj.IsMessage(MessageIdentity.L3EpsRrcConnectionReconfiguration) || obj.IsMessage(MessageIdentity.L3EpsRrcConnectionSetupComplete) || obj.IsMessage(MessageIdentity.L3EpsDownlinkInformationTransfer) || obj.IsMessage(MessageIdentity.L3EpsUplinkInformationTransfer))
            {
                // Each switch case casts to the decoded type for its identity. A case whose decode
                // or optional fields fail leaves buffNAS empty.
                var x = obj as DecodedMessage;
                // One buffer per RRC message: all NAS parts found in it are joined into a single
                // generated message.
                var buffNAS = new List<byte>(); //generated message
                switch (x.Identity)
                {
                    case MessageIdentity.L3EpsDownlinkInformationTransfer:
                        {
                            var epsDL = (EpsDownlinkInformationTransfer)x;
                            if (IsMessageValid(epsDL))
                            {
                                ExtractNasBytes(x.Direction, epsDL.Optionalc1.OptionaldlInformationTransfer_r8.OptionaldedicatedInfoNAS, buffNAS);
                            }
                            break;
                        }
                    case MessageIdentity.L3EpsRrcConnectionSetupComplete:
                        {
                            var epsRrc = (EpsRrcConnectionSetupComplete)x;
                            // Only c1 and the r8 body are checked here; a missing dedicatedInfoNAS
                            // is handled by the null check in ExtractNasBytes.
                            if (epsRrc.TryDecodeMessage() && epsRrc.Optionalc1 != null && epsRrc.Optionalc1.OptionalrrcConnectionSetupComplete_r8 != null)
                            {
                                ExtractNasBytes(x.Direction, epsRrc.Optionalc1.OptionalrrcConnectionSetupComplete_r8.dedicatedInfoNAS, buffNAS);
                            }
                            break;
                        }
                    case MessageIdentity.L3EpsRrcConnectionReconfiguration:
                        {
                            var epsRrc = (EpsRrcConnectionReconfiguration)x;
                            if (epsRrc.TryDecodeMessage() && epsRrc.Optionalc1 != null && epsRrc.Optionalc1.OptionalrrcConnectionReconfiguration_r8 != null)
                            {
                                // Every entry of the NAS list is appended in order to the same
                                // buffer; for example, two entries of 5 and 8 bytes on a downlink
                                // message give one 13-byte payload.
                                if (epsRrc.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionaldedicatedInfoNASList != null)
                                {
                                    for (int i = 0; i < epsRrc.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionaldedicatedInfoNASList._sequence_1.Count; i++)
                                    {
                                        ExtractNasBytes(x.Direction, epsRrc.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionaldedicatedInfoNASList._sequence_1[i], buffNAS);
                                    }
                                }
                            }
                            break;
                        }
                    case MessageIdentity.L3EpsUplinkInformationTransfer:
                        {
                            var epsUL = (EpsUplinkInformationTransfer)x;
                            if (IsMessageValid(epsUL))
                            {
                                ExtractNasBytes(x.Direction, epsUL.Optionalc1.OptionalulInformationTransfer_r8.OptionaldedicatedInfoNAS, buffNAS);
                            }

                            break;
                        }
                }

                // No generated data is added when nothing was extracted. The direction of the RRC
                // message chooses between NasDownlink and NasUplink.
                if (buffNAS.Count > 0)
                {
                    AddGeneratedData((x.Direction == MessageDirection.Down) ? GeneratedMessageType.NasDownlink : GeneratedMessageType.NasUplink, buffNAS.AsReadOnly());
                }

                // Without a next filter, no messages are generated or forwarded here.
                if (NextFilter != null)
                {
                    IEnumerable<IIdentifiable> genMessages = GenerateMessagesAndClear(); // Trigger L3 decode.
                    foreach (var id in genMessages)
                    {
                        NextFilter.Transform(id);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when decoding succeeds and c1, the r8 body and its dedicatedInfoNAS
        /// are all present, so the caller can follow that chain without null checks.
        /// </summary>
        private static bool IsMessageValid(EpsDownlinkInformationTransfer msg)
        {
            var isPassed = false;

            if (msg.TryDecodeMessage() && msg.Optionalc1?.OptionaldlInformationTransfer_r8 != null && msg.Optionalc1.OptionaldlInformationTransfer_r8.OptionaldedicatedInfoNAS != null)
            {
                isPassed = true;
            }

            return isPassed;
        }

        /// <summary>
        /// Applies the same checks as the downlink overload to the uplink r8 body.
        /// </summary>
        private static bool IsMessageValid(EpsUplinkInformationTransfer msg)
        {
            var isPassed = false;
            if (msg.TryDecodeMessage() && msg.Optionalc1?.OptionalulInformationTransfer_r8 != null)
            {
                if (msg.Optionalc1.OptionalulInformationTransfer_r8.OptionaldedicatedInfoNAS != null)
                {
                    isPassed = true;
                }
            }
            return isPassed;
        }

        /// <summary>
        /// Appends the payload of one NAS element to nasBytes; a null element adds nothing.
        /// </summary>
        private static void ExtractNasBytes(MessageDirection msgDirection, IeDedicatedInfoNAS msg, List<byte> nasBytes)
        {
            if (msg != null)
            {
                var tempNas = msg.NasMessage.Payload.ToList();

                // Uplink payloads longer than 6 bytes lose their first 6 bytes; for example, 10
                // bytes leave 4. A payload of 6 bytes or fewer is kept whole, and downlink
                // payloads are never trimmed.
                if (msgDirection == MessageDirection.Up && tempNas.Count > 6)
                {
                    tempNas.RemoveRange(0, 6);
                }

                nasBytes.AddRange(tempNas);
            }
        }
        #endregion

        #region Private Properties
        private TransformationMessageFilter NextFilter { get => _nextFilter; set => _nextFilter = value; }
        #endregion
    }
}
