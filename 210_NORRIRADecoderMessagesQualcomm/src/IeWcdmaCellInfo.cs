using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWcdmaCellInfo
    {
        private UInt16 scrCode;
        private Byte diversity;
        /// <summary>
        ///  Range: 0 to 8191
        /// </summary>
        public UInt16 ScrCode
        {
            get
            {
                return scrCode;
            }
            internal set
            {
                scrCode = value;
            }
        }
        public Byte Diversity
        {
            get
            {
                return diversity;
            }
            internal set
            {
                diversity = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ScrCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ScrCode > 8191)
            {
                context.AddRangeFaultWarning("Invalid WCDMA Scrambling Code", ScrCode, "Valid range [0, 8191]",
                    cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            Diversity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Diversity > 1U)
            {
                context.AddRangeFaultWarning("Invalid Diversity Value", Diversity, "Valid range [0, 1]",
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        }
        public IeWcdmaCellInfo()
        {
        }
    }
}
