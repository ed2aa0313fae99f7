/*
 * Formats messages as text by trying each decoder registered for the message's producer identity
 * in turn until one reports success. The string overload initializes the manager if no decoders
 * are loaded yet, formats into a PlainFormatData, and returns its text.
 */
using System;

namespace NORRIRA.Decoder.Framework.Text {
    public sealed class DecoderManager : DecoderManager<Decoder>, NORRIRA.Domain.Decoder.IMessageFormatter<string> {
        public DecoderManager(Microsoft.Practices.Unity.IUnityContainer container)
            : base(container) {
        }

        #region Methods
        public string FormatMessage(NORRIRA.DataModel.Message message) {
            // Only this overload initializes lazily. The FormatData overload assumes
            // initialization has already happened.
            if (Decoders.Count == 0)
                Initialize();
            var altFormatData = new PlainFormatData();
            FormatMessage(message, altFormatData);
            return altFormatData.FormattedMessage;
        }

        public bool CanFormatMessage(NORRIRA.DataModel.Message message) {
            if (null == message)
                throw new ArgumentNullException("message");
            return CanDecode(message.ProducerIdentity);
        }
        #endregion
        public bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData) {
            if (null == message)
                throw new ArgumentNullException("message");
            bool success = false;

            foreach (var decoder in GetDecoder(message.ProducerIdentity)) {
                // Clearing before each attempt discards a failed decoder's partial output. If none
                // succeeds, what is left is the last decoder's output.
                formatData.Clear();
                success = decoder.FormatMessage(message, formatData);
                if (success)
                    break;
            }
            return success;
        }

        public string GetAdditionalInfoText(NORRIRA.DataModel.Message message) {
            if (null == message)
                throw new ArgumentNullException("message");

            string additionalInfoText = string.Empty;
            // The first non-empty text wins. Empty text is returned when no decoder matches or
            // none produces any.
            foreach (var decoder in GetDecoder(message.ProducerIdentity)) {
                additionalInfoText = decoder.GetAdditionalInfoText(message);
                if (!string.IsNullOrEmpty(additionalInfoText))
                    break;
            }
            return additionalInfoText;
        }
    }
}
