namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

// <generated>
/// <summary>
/// IeWapContent is the Decoder Model Class for the {IeWapContent} Information Element.
/// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWapContent
    {
    /// <summary>
    /// Required Private Data Members forming the decoded information.
    /// </summary>
        private uint _DownloadedSize;

        private uint _ActualSize;

        private ushort _HTTPResponseCode;

        private byte _MIMETypeLength;

        private IeAsciiString_8bit _ContentType;

    /// <summary>
    /// The number of data in bytes that are downloaded/ being downloaded
    /// </summary>
        public uint DownloadedSize
        {
            get
            {
                return this._DownloadedSize;
            }

            internal set
            {
                this._DownloadedSize = value;
            }
        }

    /// <summary>
    /// The size in bytes of the data available at the source side
    /// </summary>
        public uint ActualSize
        {
            get
            {
                return this._ActualSize;
            }

            internal set
            {
                this._ActualSize = value;
            }
        }

    /// <summary>
    /// The HTTP response code from the server provdes the status of the response.
    /// </summary>
        public ushort HTTPResponseCode
        {
            get
            {
                return this._HTTPResponseCode;
            }

            internal set
            {
                this._HTTPResponseCode = value;
            }
        }

    /// <summary>
    /// The length of the ASCII represented MIME-Content type in bytes.
    /// </summary>
        public byte MIMETypeLength
        {
            get
            {
                return this._MIMETypeLength;
            }

            internal set
            {
                this._MIMETypeLength = value;
            }
        }

    /// <summary>
    /// A MIME content-type, letters in lower case and dow not contain any spaces.
    /// </summary>
        public IeAsciiString_8bit ContentType
        {
            get
            {
                return this._ContentType;
            }

            internal set
            {
                this._ContentType = value;
            }
        }

    /// <summary>
    /// Decode Method for the IE - used to decode the actual instance of Information Element 
    /// as represented in the RFC, based on the PER-Unaligned Variant formatting
    /// </summary>
    /// <param name="frame">
    /// The Data Frame being decoded - may contain additional IEs and fields.
    /// </param>
    /// <param name="cursor">
    /// Current working position in the data frame, will be updated by the Decode method.
    /// </param>
    /// <param name="context">
    /// The context of the decoding operation, includes among other things refernce to the decoding message, 
    /// which the IE is a part of.
    /// </param>
    /// <exception cref="NORRIRA.Decoder.Framework.DecodeException">
    /// Decoding of this Info Elemnt has resulted in a fault - details are captured in the exception and it is 
    /// a standard NORRIRA Investigation fault
    /// </exception>
        /// <generated>
   public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.DownloadedSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.ActualSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.HTTPResponseCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.MIMETypeLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var contentType = new IeAsciiString_8bit();
            contentType.Decode(frame, cursor, context, (ushort)this.MIMETypeLength);
            this.ContentType = contentType;
        }

        public IeWapContent()
        {
        }
    }
}
