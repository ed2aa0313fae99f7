using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcInternalEvent 
    {
        #region IeiLength 8
        /// <summary>
        /// See [S3].
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _IeiLength;
        
        public byte IeiLength
        {
            get { return _IeiLength; }
            internal set { _IeiLength = value; }
        }
        #endregion

        #region Event 8
        /// <summary>
        /// See [S4].
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _Event;
        
        public byte Event
        {
            get { return _Event; }
            internal set { _Event = value; }
        }
        #endregion


        /// <summary>
        /// Decodes IeRrcInternalEvent
        /// </summary>
        /// <remarks>
        /// <para>Decoding 'IeRrcInternalEvent'/> 
        /// from diagnostics: '<cref>IeiLength</cref>'
        /// </para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Event = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
