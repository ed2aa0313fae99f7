using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The class describes the IE "Qualcomm_LTE_RSRQ_7bit" in the Qualcomm catalog document
    /// </summary>
    [Serializable()]
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteRsrq7Bit
    {
        private byte rawRsrq;

        public byte RawRsrq
        {
            get
            {
                return this.rawRsrq;
            }
            
            internal set
            {
                this.rawRsrq = value;
            }
        }

        /// <summary>
        /// Decodes the IE
        /// </summary>
        /// <param name="frame">The Data Frame containing data</param>
        /// <param name="cursor">The Cursor describing the position in the Data Frame to extract information from</param>
        /// <param name="context">The context describing which Key Information Elements to collect</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RawRsrq = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }

        /// <summary>
        /// The RawRsrq, converted to dB
        /// </summary>
        public Nullable<double> OptionalValuedB
        {
            get
            {
                Nullable<double> rangeCheckedRsrq = -30 + this.RawRsrq*0.25;

                if ((rangeCheckedRsrq >= -30) && (rangeCheckedRsrq <= 0))
                {
                    return rangeCheckedRsrq;
                }

                return null;
            }
        }
    }
}
