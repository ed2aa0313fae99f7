using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// LTE-RRC:IE-FreqBandIndicator-UTRA-FDD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeFreqBandIndicator_UTRA_FDD
    {
        /// <summary>
        /// tag: FreqBandIndicator_UTRA_FDD
        /// </summary>
        byte freqBandIndicator;
        /// <summary>
        /// Attribute      : FreqBandIndicator_UTRA_FDD
        /// AttributeType : Integer [0x020] 
        /// </summary>
        public byte FreqBandIndicator_UTRA_FDD
        {
            get
            {
                return this.freqBandIndicator;
            }
            internal set
            {
                this.freqBandIndicator = value;
            }
        }

        /// <summary>
        /// DecodeFrame Function
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FreqBandIndicator_UTRA_FDD = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) + 1);
        }

        /// <summary>
        /// IeFreqBandIndicator_UTRA_FDD Constructor
        /// </summary>
        public IeFreqBandIndicator_UTRA_FDD()
        {
        }
    }
}
