using System.Globalization;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// Response to the RendalorWcdmaDemodulationFunctionQuery to check if Rendalor supports Demodulation
    /// </summary>
    [System.Serializable]
    [MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x9644)]
    [MessageIdentification.ParentMessageAttribute(new byte[] { 0x44, 0x4D, 0x46, 0x4E, 0x43, 0x3F }, typeof(NORRIRA.Decoder.Messages.Rendalor.RendalorResponse))]
    [System.ComponentModel.DisplayName("WCDMA Demodulation Function Response")]
    public class RendalorWcdmaDemodulationFunctionResponse : RendalorResponse
    {
        private int installed;

        /// <summary>
        /// Determines whether the Demodulation is supported by Rendalor 
        /// </summary>
        public int Installed
        {
            get
            {
                DecodeMessage();
                return installed;
            }
            private set
            {
                installed = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationFunctionResponse"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected RendalorWcdmaDemodulationFunctionResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region MessageIdentification

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "cursor", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "frame", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "context", Justification = "Some parameters are not used but the signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "manager", Justification = "Some parameters are not used but the signature must be this way")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorWcdmaDemodulationFunctionResponse));
        }

        /// <summary>
        /// Creates the DemodulationFunction response from the frame.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created DemodulationFunction response.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorWcdmaDemodulationFunctionResponse(identity, data);
        }

        /// <summary>
        /// Called when the message is being decoded.
        /// </summary>
        /// <param name="frame">Frame to decode from.</param>
        /// <param name="cursor">Current position.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            byte[] dataValue = MessageParser.GetNextArgument(frame.Data, cursor);
            while (dataValue != null)
            {
                string strValue = Encoding.ASCII.GetString(dataValue);
                Installed = short.Parse(strValue, CultureInfo.InvariantCulture);
                break;
            }
        }
        #endregion
    }
}
