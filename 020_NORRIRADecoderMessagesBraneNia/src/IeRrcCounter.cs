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
    public class IeRrcCounter 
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

        #region CounterName 8
        /// <summary>
        /// See [S4].
        /// <para><b>Max value = 255</b></para>
        /// </summary>
        private byte _CounterName;
        
        public byte CounterName
        {
            get { return _CounterName; }
            internal set { _CounterName = value; }
        }
        #endregion

        #region CounterValue 16
        /// <summary>
        /// See [S5].
        /// <para><b>Max value = 65535</b></para>
        /// </summary>
        private ushort _CounterValue;
        
        public ushort CounterValue
        {
            get { return _CounterValue; }
            internal set { _CounterValue = value; }
        }
        #endregion

        #region MaxValue 16
        /// <summary>
        /// See [S6].
        /// <para><b>Max value = 65535</b></para>
        /// </summary>
        private ushort _MaxValue;
        
        public ushort MaxValue
        {
            get { return _MaxValue; }
            internal set { _MaxValue = value; }
        }
        #endregion


        /// <summary>
        /// Decodes IeRrcCounter
        /// </summary>
        /// <remarks>
        /// <para>Decoding 'IeRrcCounter'/> 
        /// from diagnostics: '<cref>IeiLength</cref>'
        /// </para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CounterName = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CounterValue = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            MaxValue = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
