using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// File contains implementation of IE for InternalIeCdmaDecoderStatus_Bit16_Signed Message format.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCdmaDecoderStatus_Bit16_Signed
    {
        #region Member Variables

        private byte _length;
        private short _value;

        #endregion

        #region Properties
        /// <summary>
        /// Composite Length
        /// </summary>
        public byte length
        {
            get { return this._length; }
            internal set {this._length = value; }
        }

        /// <summary>
        /// Composite Value
        /// </summary>
        public short value
        {
            get { return this._value; }
            internal set {this._value = value; }
        }

        #endregion

        #region Methods

        ///<summary>
        /// Decode a IeCdmaDecoderStatus_Bit16_Signed from the network frame
        ///</summary>
        ///<param name="frame">Data frame to be decoded</param>
        /// <param name="cursor">Cursor pointed to the next bit to decode</param>
        /// <param name="context">Decoder Context, containing the messages decoded so far </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode length
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // IeCdmaDecoderStatus_Bit16_Signed is Composite Element
            {
                // Apply the Length restriction
                cursor.PushBitLimit(this.length * 8);    // Length is in Bytes so push cursor bit limit accordingly
                try
                {
                    this.value = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
        #endregion
    }
}
