using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// Base for filters bound to IpSnifferVoipDecoderWtpProvider. It rewrites the service type byte
    /// of a frame and identifies the rebuilt frame again.
    /// </summary>
    internal abstract class IpSnifferIdentityFilterBase : TransformationMessageFilter
    {
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="messageIdentificationManager">The message identification manager</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Instantiated by TransformationProvider")]
        protected IpSnifferIdentityFilterBase(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager, ProducerIdentity.IpSnifferVoipDecoderWtpProvider)
        {
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="manager">The message identification manager</param>
        /// <param name="responseHandler">The response handler</param>
        protected IpSnifferIdentityFilterBase(IMessageIdentificationManager manager, Action<IIdentifiable> responseHandler)
            : base(manager, ProducerIdentity.IpSnifferVoipDecoderWtpProvider, responseHandler)
        {
        }

        /// <summary>
        /// Updates the service type and re-identifies the original result message
        /// </summary>
        /// <param name="msg">The ip sniffer message</param>
        /// <param name="type">The service type to update the result message with</param>
        /// <returns>The updated result message or the original message if the update couldn't be made</returns>
        protected IIdentifiable UpdateServiceTypeAndReidentify(IPSnifferMessage msg, ServiceType type)
        {
            // Read before re-identification, because the result is a different object that does
            // not carry the flag from msg.
            Boolean isGeneratedFromIpMessage = IsGeneratedFromIpMessage(msg);
            // Falls back to the original message when the frame is not a DataFrame or is too short
            // to patch.
            IIdentifiable resultMsg = UpdateServiceTypeAndReidentify(msg.Frame, type) ?? msg;
            if (isGeneratedFromIpMessage)
            {
                // Keeps the ip-origin marker on the re-identified result. When the result is msg
                // itself, the flag is just set again.
                SetGeneratedFromIpMessage(resultMsg);
            }
            return resultMsg;
        }

        /// <summary>
        /// Updates the service type and re-identifies the original result message
        /// </summary>
        /// <param name="frame">The ip sniffer frame</param>
        /// <param name="type">The service type to update the result message with</param>
        /// <returns>The updated result message or null if the update couldn't be made</returns>
        protected IIdentifiable UpdateServiceTypeAndReidentify(Frame frame, ServiceType type)
        {
            IIdentifiable result = null;

            if (frame is DataFrame dFrame
                && TryUpdateIpSnifferServiceType(dFrame, type, out Frame updatedResultFrame))
            {
                // The rebuilt frame is stamped as VoipIpDecoderProvider whatever its source
                // producer was. Filters keyed on producer see it as such.
                result = this.IdentifyFrame(updatedResultFrame);
            }

            return result;
        }

        /// <summary>
        /// Determines if the message is generated from an ip message by searching for a
        /// DecoderContextInformation.IsGeneratedFromIpMessage flag.
        /// </summary>
        /// <param name="identifiable">The identifiable to test</param>
        /// <returns>true - generated from an ip message, false - the message is a result of a WTP decoder</returns>
        protected static Boolean IsGeneratedFromIpMessage(IIdentifiable identifiable)
        {
            Boolean result = false;
            // Anything other than a DecodedMessage, or a context without the flag, yields false.
            if (identifiable is DecodedMessage decodedMessage)
            {
                result = decodedMessage.Context.GetInformationElementBoolean(
                    DecoderContextInformationBoolean.GeneratedFromIpMessage,
                    false);
            }
            return result;
        }

        /// <summary>
        /// Store a flag in the DecoderContextInformation to indicate that the message is generated from an ip message.
        /// </summary>
        /// <param name="identifiable">The identifiable to set the IsGeneratedFromIpMessage flag to</param>
        protected static void SetGeneratedFromIpMessage(IIdentifiable identifiable)
        {
            // Non-DecodedMessage objects are left unchanged.
            if (identifiable is DecodedMessage decodedMessage)
            {
                decodedMessage.Context.SetInformationElementBoolean(
                    DecoderContextInformationBoolean.GeneratedFromIpMessage,
                    true);
            }
        }

        /// <summary>
        /// Tries creating a clone of the DataFrame where the service type is modified
        /// </summary>
        /// <param name="source">The source DataFrame</param>
        /// <param name="type">The service type to modify the frame with</param>
        /// <param name="target">The created target frame</param>
        /// <returns>true - the clone was created successfully, false - couldn't create a clone of the DataFrame</returns>
        private static Boolean TryUpdateIpSnifferServiceType(DataFrame source, ServiceType type, out Frame target)
        {
            target = null;
            Cursor<Byte> cursor = new Cursor<Byte>(source.Length, false);

            // At least one byte is needed to read the leading version byte.
            if (cursor.BitsLeft >= 8)
            {
                Byte firstByteInQueue = source.Data.ToByteBigEndian(cursor);
                const Byte WtpVersion2 = 0x02;

                // After the first byte, 104 bits (13 bytes) must remain. The frame is then at
                // least 14 bytes, so the byte at offset 1 + 12 = 13 written below exists.
                if (WtpVersion2 <= firstByteInQueue
                    && 104 <= cursor.BitsLeft)
                {
                    Core.Data data = new Core.Data(source.Data);
                    cursor.BitPosition += 12 * 8;
                    // Replaces the byte at offset 13 with the service type. The cast keeps only
                    // the low 8 bits of the enum value.
                    data[cursor.ArrayIndex] = (Byte)type;
                    target = new DataFrame(ProducerIdentity.VoipIpDecoderProvider,
                        data, source.UtcTime);
                    // Keeps the provider instance and timestamp of the source so the rebuilt frame
                    // stays tied to the same provider instance and time.
                    target.ProviderInstanceIdentity = source.ProviderInstanceIdentity;
                }
            }

            return target != null;
        }
    }
}
