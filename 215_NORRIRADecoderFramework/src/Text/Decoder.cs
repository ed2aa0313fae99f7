/*
 * Base for decoders that turn decoded messages into text. A TypeManager maps each message identity
 * to a MessageAttribute. OnInitialize fills it from StartType and any relayed base types.
 * FormatMessage then runs Preprocess, OnFormatMessage and PostProcess in that order.
 * OnFormatMessage formats through the identity's attribute with a text context that carries the
 * global header settings. PostProcess appends the context's errors and warnings, producer info,
 * and either a hex dump or the frame as text, as the global and per-message flags decide.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Properties;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using IdentityConstants = NORRIRA.IdentityRepository.Identities.IdentityConstants;

namespace NORRIRA.Decoder.Framework.Text {
    public abstract class Decoder : global::NORRIRA.Decoder.Framework.Decoder {
        /// <summary>
        /// Filled by OnInitialize and read by both OnFormatMessage and OnGetAdditionalInfoText.
        /// </summary>
        private readonly TypeManager<MessageAttribute> typeManager;

        protected Decoder() {
            typeManager = new TypeManager<MessageAttribute>();
        }

        #region Public methods
        public string GetAdditionalInfoText(Message item) {
            if (item == null)
                throw new ArgumentNullException("item");
            return OnGetAdditionalInfoText(item);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031", Justification = "Need to catch Exception, since we don't know all exceptions that may be thrown")]
        public bool FormatMessage(Message item, FormatData formatData) {
            if (null == item)
                throw new ArgumentNullException("item");

            if (formatData == null)
                throw new ArgumentNullException("formatData");
            // Stays false whenever formatting throws, so the caller sees a failure unless the
            // always-hex-dump setting overrides it.
            bool decoded = false;
            try {
                Preprocess(item, formatData);
                decoded = OnFormatMessage(item, formatData);
            } catch (DecoderException e) {
                var errorMsg = "Decoding error: " + e.InnerException.Message;
                formatData.AddDecodingError(errorMsg);
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, errorMsg);
            } catch (FormatException e) {
                var errorMsg = "Decoding error: " + e.Message;
                formatData.AddDecodingError(errorMsg);
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, errorMsg);
            } catch (Exception e) {
                var errorMsg = "Decoding error: " + e.Message;
                formatData.AddDecodingError(errorMsg);
                Tracer.Write(TraceCategory.Decoder, TraceEventType.Error, errorMsg);
            }
            // Runs even after a caught failure, so errors, warnings and the hex dump still appear
            // in the output.
            PostProcess(item, formatData);
            // With this setting on, the result is true even when decoding failed, which makes
            // DecoderManager stop at this decoder.
            if (AlwaysAppendHexDump)
                return true;
            return decoded;
        }

        public sealed override bool CanDecodeItem(DataModel.Frame frame) {
            return base.CanDecodeItem(frame);
        }
        #endregion

        #region Protected methods
        protected virtual bool OnFormatMessage(Message message, FormatData formatData) {
            if (null == message)
                throw new ArgumentNullException("message");

            bool retVal = false;
            // A message whose identity has no registered attribute raises ArgumentException.
            // FormatMessage catches it and records it as a decoding error.
            var attr = typeManager.GetAttribute(message.Identity);
            if (attr == null) {
                string exceptionString = string.Format(CultureInfo.CurrentCulture, Resources.FormatMessageMethodName, message.Identity);
                throw new ArgumentException(exceptionString, "message");
            }
            // Here we also check if the message to be formatted is a DecodedMessage so that the
            // appropriate global settings for formatting can be used.
            DecodedMessage decodedMessage = message as DecodedMessage;
            // Messages that are not DecodedMessage are not formatted, and the method returns
            // false.
            if (decodedMessage != null) {
                var textContext = new TextDecoderContext(decodedMessage.Context);
                textContext.MessageIdentity = message.Identity;
                // Global settings can only turn these flags on. A flag already true in the
                // message's context is never cleared here.
                if (ShowExtensiveTvpHeader)
                    textContext.SetInformationElementBoolean(DecoderContextInformationBoolean.ShowExtensiveTvpHeader, true);
                if (ShowExtensiveQuavilorHeader)
                    textContext.SetInformationElementBoolean(DecoderContextInformationBoolean.ShowExtensiveQuavilorHeader, true);
                if (ShowExtensiveOnDeviceHeader)
                    textContext.SetInformationElementBoolean(DecoderContextInformationBoolean.ShowExtensiveOnDeviceHeader, true);
                if (ShowPerformanceTraceFields)
                    textContext.SetInformationElementBoolean(DecoderContextInformationBoolean.ShowPerformanceTraceFields, true);
                retVal = attr.Format(message, formatData, textContext);
            }
            return retVal;
        }

        protected virtual string OnGetAdditionalInfoText(Message message) {
            if (null == message)
                throw new ArgumentNullException("message");
            string additionalText = string.Empty;
            var attr = typeManager.GetAttribute(message.Identity);
            // The loop body runs at most once. The result is empty when there is no attribute or
            // the attribute has no GetAdditionalInfo delegate.
            while (attr != null) {
                if (attr.GetAdditionalInfo == null)
                    break;
                additionalText = attr.GetAdditionalInfo(message);
                break;
            }
            return additionalText;
        }

        /// <summary>
        /// Null arguments are ignored here, unlike the other entry points, which throw.
        /// </summary>
        protected virtual void Preprocess(Message message, FormatData formatData) {
            if (message == null)
                return;

            if (formatData == null)
                return;
            formatData.MessageTime = message.UtcTime.ConvertedTime;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303", Justification = "No need for resource table")]
        protected virtual void PostProcess(NORRIRA.DataModel.Message message, FormatData formatData) {
            // The message must be a DecodedMessage. This call sits outside the try in
            // FormatMessage, so a failed cast reaches the caller.
            var decodedMessage = (DecodedMessage)message;
            // The errors and warnings section is opened only when there is at least one entry, so
            // clean messages get no empty block.
            if (decodedMessage.Context.Warnings.Count > 0 || decodedMessage.Context.Errors.Count > 0) {
                formatData.BeginErrorsAndWarnings();
                foreach (var error in decodedMessage.Context.Errors)
                    formatData.AddDecodingError(error);
                foreach (var error in decodedMessage.Context.Warnings)
                    formatData.AddWarning(error);
                formatData.EndErrorsAndWarnings();
            }

            if (AlwaysAppendHexDump) {
                // Writes the producer identity, its decimal value and its hexadecimal form.
                string producerInfo = string.Format(CultureInfo.InvariantCulture, "{0} ({1}:{0:X})", message.ProducerIdentity, (int)message.ProducerIdentity);
                formatData.AddTextBody(producerInfo);
            }

            // Either the global setting or the per-message flag is enough. SimpleRelayedMessage
            // always sets the flag.
            if ((AlwaysAppendHexDump || decodedMessage.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.MessageTextShouldContainHexDump, false))) {
                var frame = decodedMessage.Frame as DataModel.DataFrame;
                if (frame != null) {
                    if (decodedMessage.TreatPayloadAsAscii) {
                        AppendFrameText(formatData, frame);
                    } else {
                        // With a PayloadStart of 8 the dump starts at 8, but under the
                        // always-hex-dump setting it starts at 0 so the whole frame shows.
                        int payloadStart = AlwaysAppendHexDump ? 0 : decodedMessage.PayloadStart;
                        formatData.SetHexdumpData(frame.Data, payloadStart, message.IsMessage(IdentityConstants.RawData));
                    }
                }
            }
        }

        /// <summary>
        /// The default of null means OnInitialize registers only StartType.
        /// </summary>
        protected virtual ICollection<Type> RelayedDecodersBaseTypes {
            get {
                return null;
            }
        }
        #endregion

        #region Overriden methods
        protected override bool OnInitialize() {
            // The &= below does not short-circuit, so every relayed type is still registered after
            // a failure. The result is true only if all registrations succeed.
            bool initialized = typeManager.Initialize(StartType);
            ICollection<Type> relatedTypes = RelayedDecodersBaseTypes;
            if (relatedTypes != null && relatedTypes.Count > 0) {
                foreach (var type in relatedTypes) {
                    initialized &= typeManager.Initialize(type);
                }
            }
            return initialized;
        }
        #endregion

        #region Protected properties
        /// <summary>
        /// The root type whose attributes are registered first.
        /// </summary>
        protected abstract Type StartType {
            get;
        }
        #endregion

        #region Properties
        /// <summary>
        /// These properties read the shared message-detail settings on every access, so a change
        /// takes effect on the next message formatted.
        /// </summary>
        protected static bool AlwaysAppendHexDump {
            get {
                return NORRIRA.Decoder.Framework.Decoder.MessageDetailSection.AlwaysAppendHexDump;
            }
        }
        protected static bool ShowExtensiveTvpHeader {
            get {
                return NORRIRA.Decoder.Framework.Decoder.MessageDetailSection.ShowExtensiveTvpHeader;
            }
        }
        protected static bool ShowExtensiveQuavilorHeader {
            get {
                return NORRIRA.Decoder.Framework.Decoder.MessageDetailSection.ShowExtensiveQuavilorHeader;
            }
        }
        protected static bool ShowExtensiveOnDeviceHeader {
            get {
                return NORRIRA.Decoder.Framework.Decoder.MessageDetailSection.ShowExtensiveOnDeviceHeader;
            }
        }
        protected static bool ShowPerformanceTraceFields {
            get {
                return NORRIRA.Decoder.Framework.Decoder.MessageDetailSection.ShowPerformanceTraceFields;
            }
        }
        #endregion

        /// <summary>
        /// Each byte becomes the char with the same code, 0 to 255, with no text encoding applied.
        /// A zero byte is kept as a character and does not end the text.
        /// </summary>
        static void AppendFrameText(FormatData formatData, DataModel.DataFrame frame) {
            formatData.AddLineSeparator();
            formatData.AddLineSeparator();
            formatData.BeginIE("Frame Body"); // No resources
            byte[] bytes = frame.Data.GetInternalData();
            var builder = new System.Text.StringBuilder();
            for (int i = 0; i < bytes.Length; ++i) {
                byte b = bytes[i];
                builder.Append((char)b);
            }
            formatData.AddTextBody(builder.ToString());
        }
    }
}
