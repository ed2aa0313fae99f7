namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    /// <summary>
    /// NMEA sentences is the main class for all NMEA messages.
    /// </summary>
    [Serializable]
    [Framework.MessageIdentification.ParentMessage(
        0,
        typeof(Framework.MessageIdentification.DecodedMessage))]
    [Framework.MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.NmeaSentence)]
    [Framework.MessageIdentification.MessagePath("Position;NMEA")]
    [System.ComponentModel.DisplayName("Unhandled NMEA Sentence")]
    public class Sentence : Framework.MessageIdentification.DecodedMessage
    {
        private byte? m_checksum;
        private bool m_isErrorFrame;
        private string error;

        /// <summary>
        /// Gets the checksum of the sentence.
        /// </summary>
        /// <value>
        /// Nullable value of checksum of the sentence.
        /// </value>
        public byte? Checksum
        {
            get { return this.m_checksum; }
            private set { this.m_checksum = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the frame is an error frame.
        /// </summary>
        /// <value>
        /// A value indicating whether the frame is an error frame.
        /// </value>
        public bool IsErrorFrame
        {
            get { return this.m_isErrorFrame; }
            private set { this.m_isErrorFrame = value; }
        }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>A description of the error in the frame in case the frame is an error-frame.</value>
        public string Error
        {
            get { return this.error; }
            private set { this.error = value; }
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Sentence"/> class.
        /// </summary>
        /// <param name="identity">The MessageIdentity of the sentence.</param>
        /// <param name="data">The DataFrame that contains the sentence.</param>
        protected internal Sentence(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
            this.TreatPayloadAsAscii = true;
            this.Error = string.Empty;
        }
        #endregion // Constructors

        /// <summary>
        /// Decodes the message and creates an appropriate DataFormat with all necessary information from the frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <remarks>Inherited classes needs to implement this method. The base class should be called last after the additional fields have been populated.</remarks>
        protected internal virtual void DecodeMessage(
            DataModel.DataFrame frame,
            DataModel.Cursor cursor)
        {
        }

        /// <summary>
        /// Decodes the message and creates an appropriate DataFormat with all necessary information from the frame
        /// </summary>
        /// <remarks>Inherited classes needs to implement this method. The base class should be called last after the additional fields have been populated.</remarks>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "Exception added to context")]
        protected sealed override void DecodeMessage()
        {
            if (this.MessageState == DataModel.MessageState.Undecoded)
            {
                DataModel.DataFrame frame = this.Frame as DataModel.DataFrame;
                if (frame == null)
                {
                    return;
                }

                DataModel.Cursor<byte> cursor = new DataModel.Cursor<byte>(frame.Length, false);

                // Error frames start with '#' followed by a description of the error.
                if (frame.Data[cursor.ArrayIndex] == '#')
                {
                    this.MessageState = DataModel.MessageState.Decoded;
                    this.IsErrorFrame = true;
                    this.Error = Encoding.ASCII.GetString(frame.Data.ToArray(), 1, frame.Data.Count - 1);
                    return;
                }

                try
                {
                    this.MessageState = DataModel.MessageState.Invalid;
                    if (ByteConverter.FindFirstField(frame.Data, cursor))
                    {
                        this.DecodeMessage(frame, cursor);
                        if (this.ValidateChecksum(frame, cursor))
                        {
                            this.MessageState = DataModel.MessageState.Decoded;
                        }
                    }
                }
                catch (DataModel.EndOfFrameException eofe)
                {
                    this.MessageState = DataModel.MessageState.Decoded;
                    Core.Trace.Tracer.Write(Core.Trace.TraceCategory.Nmea, Core.Trace.TraceEventType.Warning, "The frame contained no data.", eofe.Message);
                }
                catch (Exception ex)
                {
                    this.MessageState = DataModel.MessageState.Invalid;
                    this.Context.AddDecodingError(ex.Message);
                }
            }
        }

        #region IdentifyMessage
        /// <summary>
        /// Identifies based on identification.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>An identified message, or null if no match is found.</returns>
        protected static DataModel.Message IdentifyMessage(
            Framework.MessageIdentification.HierarchyManager manager,
            DataModel.Cursor cursor,
            DataModel.Frame data,
            Framework.MessageIdentification.MessageIdentificationContext context)
        {
            DataModel.DataFrame frame = data as DataModel.DataFrame;
            if (null == frame || frame.Length < 2)
            {
                return null;
            }

            DataModel.Message match = null;
            cursor = new DataModel.Cursor<byte>(0, frame.Length, false);
            context.VendorFrameStart = cursor.BitPosition;

            // Skip the sentence start delimiter
            if (frame.Data[cursor.ArrayIndex] == '$')
            {
                ++cursor.ArrayIndex;
            }

            byte first = frame.Data[cursor.ArrayIndex];

            // Error messages are not identified any further
            if (first != '#')
            {
                if (first == 'P')
                {
                    byte[] proprietaryIdentifier = new byte[] { frame.Data[0] };
                    ++cursor.ArrayIndex;
                    match = Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(Sentence), context, proprietaryIdentifier);
                }
                else
                {
                    byte[] talkerIdentifier = new byte[] { (byte)'T', (byte)'S' };
                    cursor.ArrayIndex += 2;
                    match = Framework.MessageIdentification.DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(Sentence), context, talkerIdentifier);
                }
            }

            return match ?? Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Sentence));
        }
        #endregion // IdentifiyMessage

        #region CreateMessage
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created message.</returns>
        protected static DataModel.Message CreateMessage(
            IdentityRepository.MessageIdentity identity,
            DataModel.Frame data)
        {
            return new Sentence(identity, data);
        }
        #endregion // CreateMessage

        #region ValidateChecksum
        /// <summary>
        /// Validates the checksum against the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <returns>true if the checksum was valid</returns>
        protected bool ValidateChecksum(DataModel.DataFrame frame, DataModel.Cursor cursor)
        {
            bool valid = false;
            byte? checksum = ByteConverter.ToCheckSum(frame.Data, cursor);

            if (checksum.HasValue)
            {
                byte checkSum = CalculateCheckSum(frame.Data.GetInternalData());

                if (checkSum == checksum)
                {
                    this.Checksum = checksum;
                    valid = true;
                }
                else
                {
                    this.Context.AddChecksumWarning(checksum, checkSum, cursor.BitPosition - 8, cursor.BitPosition);
                }
            }
            else
            {
                valid = true;
            }

            return valid;
        }
        #endregion // ValidateChecksum

        private static byte CalculateCheckSum(byte[] sentence)
        {
            int idx = 0;

            byte check = sentence[idx++];

            if (check == '$')
            {
                check = sentence[idx++];
            }

            byte data = check;
            check = sentence[idx++];
            while (check != '*' && idx < sentence.Length)
            {
                data ^= check;
                check = sentence[idx++];
            }

            return data;
        }
    }
}
