#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
	#region RendalorOptionInformationResponse

    /// <summary>
    /// Rendalor option information response.
    /// </summary>
    [Serializable, Message(GsmTechnologyMessageIdentity.RendalorOptionInformationResponse)]
    [ParentMessage(new byte[] { 0x2A, 0x4F, 0x50, 0x54, 0x3F }, typeof(RendalorResponse))]
    [DisplayName("Option Information Response")]
    public class RendalorOptionInformationResponse : RendalorResponse
    {
		#region Members

        private Int16 numberOfFingers;
        private Int16 diversity;

		#endregion

		#region Properties

        /// <summary>
        /// Gets the number of fingers.
        /// </summary>
        /// <value>The number of fingers.</value>
        public Int16 NumberOfFingers
        {
            // The getter calls DecodeMessage before it returns the field, so the value is filled
            // from the frame on demand. The internal setter writes the field directly and does not
            // decode.
            get { DecodeMessage(); return this.numberOfFingers; }
            internal set { this.numberOfFingers = value; }
        }

        /// <summary>
        /// Gets the diversity.
        /// </summary>
        /// <value>The diversity.</value>
        public Int16 Diversity
        {
            get { DecodeMessage(); return this.diversity; }
            internal set { this.diversity = value; }
        }

        #endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RendalorOptionInformationResponse"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
        protected RendalorOptionInformationResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion
        
		#region Message Decoding

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			// Identification parses nothing itself. It passes the frame and this concrete type to
			// the shared factory, which builds the instance.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorOptionInformationResponse));
        }

		/// <summary>
		/// Iternal method to create message, needed to be able to call the internal constructor
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">A data frame containing the message data</param>
		/// <returns>A message instance</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RendalorOptionInformationResponse(identity, data);
		}

        /// <summary>
        /// Called when a message should be decoded from an underlying frame.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the same cursor. Both arguments below are read from
            // where it leaves the cursor, so keep this order.
            base.OnDecodeMessage(frame, cursor);

            // The order is fixed: finger count first, then diversity. Each call moves the cursor
            // past the argument it returns.
            byte[] fingerBytes = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] diversityBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // If either argument is missing, neither field is set and both keep their default of
            // zero.
            if (fingerBytes != null && diversityBytes != null)
            {
                string fingerString = ASCIIEncoding.ASCII.GetString(fingerBytes);
                // The argument is parsed as invariant-culture ASCII text, e.g. "4" gives 4.
                // Int16.Parse throws on non-numeric text or on values outside -32768..32767.
                this.numberOfFingers = Int16.Parse(fingerString, System.Globalization.CultureInfo.InvariantCulture);

                string diversityString = ASCIIEncoding.ASCII.GetString(diversityBytes);
                this.diversity = Int16.Parse(diversityString, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        #endregion
    }

    #endregion
}
