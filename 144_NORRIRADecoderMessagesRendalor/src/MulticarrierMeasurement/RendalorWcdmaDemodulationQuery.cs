/*
 * Represents a demodulation request sent to the scanner and decodes its arguments only when they
 * are first read. The identification hook builds an instance through the framework, and every
 * property getter calls DecodeMessage before returning its field, so OnDecodeMessage fills the
 * fields through the private setters. Arguments are read in a fixed order with
 * MessageParser.GetNextArgument: mode, frequency number, channel codes, then system information
 * type. An argument that is absent leaves its field at the default, which is null for the numbers
 * and an empty string for the texts.
 */
using System.Globalization;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// This class represents an Rendalor Demodulation request towards
    /// Rendalor cell site scanner.
    /// </summary>
    [System.Serializable]
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x963D)]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x23, 0x44, 0x4D, 0x44, 0x54, 0x3F }, typeof(NORRIRA.Decoder.Messages.Rendalor.RendalorRequest))]
    [System.ComponentModel.DisplayName("WCDMA Demodulation Query")]
    public class RendalorWcdmaDemodulationQuery : RendalorRequest
    {
        #region Fields
        // The numeric fields stay null when the matching argument is absent. The text fields start
        // empty for the same reason, so callers never receive a null string.
        private int? mode;
        private int? frequencyNumber;
        private string channelCodes = string.Empty;
        private string systemInformationType = string.Empty;
        #endregion

        #region Properties

        // As with every property here, reading the getter on an undecoded message parses the frame
        // first. The private setter is used only by OnDecodeMessage.
        public int? Mode
        {
            get
            {
                DecodeMessage();
                return mode;
            }
            private set
            {
                mode = value;
            }
        }

        public int? FrequencyNumber
        {
            get
            {
                DecodeMessage();
                return frequencyNumber;
            }
            private set
            {
                frequencyNumber = value;
            }
        }

        // Holds the channel-code argument as the raw ASCII text received, without splitting it
        // into separate codes.
        public string ChannelCodes 
        {
            get
            {
                DecodeMessage();
                return channelCodes;
            }
            private set
            {
                channelCodes = value;
            }
        }

        // Raw ASCII text of the argument that follows the channel codes. It is read only when a
        // channel-code argument was present.
        public string SystemInformationType
        {
            get
            {
                DecodeMessage();
                return systemInformationType;
            }
            private set
            {
                systemInformationType = value;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationQuery"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected RendalorWcdmaDemodulationQuery(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            this.channelCodes = string.Empty;
        }

        #region MessageIdentification

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "manager", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "cursor", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "frame", Justification = "Some parameters are not used but the signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor, context and manager-related checks are unused here, and the signature is
            // fixed by the identification framework, as the suppression justifications state.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorWcdmaDemodulationQuery));
        }

        /// <summary>
        /// Creates the DemodulationQuery request from the frame.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created DemodulationQuery request.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorWcdmaDemodulationQuery(identity, data);
        }

        /// <summary>
        /// Called when the message is being decoded.
        /// </summary>
        /// <param name="frame">Frame to decode from.</param>
        /// <param name="cursor">Current position.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first on the same cursor, so the argument reads continue from
            // wherever it leaves the position.
            base.OnDecodeMessage(frame, cursor);

            byte[] dataValue = MessageParser.GetNextArgument(frame.Data, cursor);
            if (dataValue != null)
            {
                // Parses the ASCII digits with the invariant culture. Non-numeric text makes
                // int.Parse throw a FormatException, which stops the rest of the decode.
                this.Mode = int.Parse(Encoding.ASCII.GetString(dataValue), CultureInfo.InvariantCulture);
            }

            dataValue = MessageParser.GetNextArgument(frame.Data, cursor);
            if (dataValue != null)
            {
                this.FrequencyNumber = int.Parse(Encoding.ASCII.GetString(dataValue), CultureInfo.InvariantCulture);
            }

            // This loop runs at most once. If the channel-code argument is missing, dataValue
            // stays null and the system information type below is skipped as well. Otherwise the
            // argument after the channel codes is fetched into dataValue for the next step.
            while (true)
            {
                dataValue = MessageParser.GetNextArgument(frame.Data, cursor);
                if (dataValue == null)
                    break;
                this.ChannelCodes = Encoding.ASCII.GetString(dataValue);
                dataValue = MessageParser.GetNextArgument(frame.Data, cursor);
                break;
            }
            
            // Runs at most once and stores the argument that was fetched inside the previous loop.
            while (dataValue != null)
            {
                this.SystemInformationType = Encoding.ASCII.GetString(dataValue);
                break;
            }
        }
        #endregion
    }
}
