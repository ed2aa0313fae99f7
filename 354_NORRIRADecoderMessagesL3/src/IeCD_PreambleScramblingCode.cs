using System;
using System.CodeDom.Compiler;
using System.Text;
using Framework = NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCD_PreambleScramblingCode
    {
        byte m_CD_PreambleScramblingCode;

        public byte CD_PreambleScramblingCode
        {
            get
            {
                return m_CD_PreambleScramblingCode;
            }
            internal set
            {
                m_CD_PreambleScramblingCode = value;
            }
        }

        /// <summary>
        /// Decode method implementation for CCD_PreambleScramblingCode
        /// </summary>
        /// <param name="frame">Contains the encoded buffer of the IE</param>
        /// <param name="cursor">Maintains the state of decoding process</param>
        /// <param name="context">Contains the information w.r.t IE tables, clause list and transaction details</param>
        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            CD_PreambleScramblingCode = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }
    }
}
