using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IP Version4 Address
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIPV4Address
    {
        /// <summary>
        /// address1 property
        /// </summary>
        private byte address1_value;
        /// <summary>
        /// IP V4 Address
        /// </summary>
        public byte address1
        {
            get
            {
                return this.address1_value;
            }
            internal set
            {
                this.address1_value = value;
            }
        }
        /// <summary>
        /// address2 property
        /// </summary>
        private byte address2_value;
        /// <summary>
        /// IP V4 Address
        /// </summary>
        public byte address2
        {
            get
            {
                return this.address2_value;
            }
            internal set
            {
                this.address2_value = value;
            }
        }
        /// <summary>
        /// address3 property
        /// </summary>
        private byte address3_value;
        /// <summary>
        /// IP V4 Address
        /// </summary>
        public byte address3
        {
            get
            {
                return this.address3_value;
            }
            internal set
            {
                this.address3_value = value;
            }
        }
        /// <summary>
        /// address4.
        /// </summary>
        private byte address4_value;
        /// <summary>
        /// IP V4 Address
        /// </summary>
        public byte address4
        {
            get
            {
                return this.address4_value;
            }
            internal set
            {
                this.address4_value = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.address1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.address2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.address3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.address4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
