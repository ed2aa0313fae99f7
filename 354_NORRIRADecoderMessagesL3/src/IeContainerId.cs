using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Type holding normalized data extracted from an IE
    /// </summary>
    /// <remarks>
    /// This type will contain data extracted from the IE. The contained data has been
    /// normalized to appear independent of the specific encoding of the IE.
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeContainerId
    {
        /// <summary>
        /// Container Id
        /// </summary>
        public ushort ID
        {
            get;
            internal set;
        }

        /// <summary>
        /// Length of Container Id contents
        /// </summary>
        public byte Length
        {
            get;
            internal set;
        }

        /// <summary>
        /// Property holding an byte array
        /// </summary>
        /// <remarks>
        /// 16 Bit Hex string of size 2 - 257 (above tags inclusive).
        /// </remarks>
        public IeHexString_8bit Data
        {
            get;
            internal set;
        }

        /// <summary>
        /// Method extracting data from an information element
        /// </summary>
        /// <param name="frame">
        /// Underlying message frame adapter
        /// </param>
        /// <param name="cursor">
        /// Cursor referencing the value to be decoded
        /// </param>
        /// <param name="context">
        /// Decoder context allowing data to be shared between IeDecode actions
        /// </param>
        /// <remarks>
        /// Method will decode field based on cursor and supplied data in context.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit Data__ = new IeHexString_8bit();
            Data__.Decode(frame, cursor, context, (int)this.Length);
            this.Data = Data__;
        }
    }
}
