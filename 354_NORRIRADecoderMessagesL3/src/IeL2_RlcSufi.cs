using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Supplementary PDU information include SUFI_type and SUFI_value, we will got multi SUFI_type and SUFI_value inside the structure. 
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_RlcSufi
    {
        ReadOnlyCollection<IeL2_RlcSufiItem> m_sufiArray;
        public ReadOnlyCollection<IeL2_RlcSufiItem> SufiArray
        {
            get
            {
                if (m_sufiArray == null)
                {
                    m_sufiArray = new ReadOnlyCollection<IeL2_RlcSufiItem>(new List<IeL2_RlcSufiItem>());
                }
                return m_sufiArray;
            }
            internal set { m_sufiArray = value; }
        }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeL2_RlcSufiItem> sufiArray = new List<IeL2_RlcSufiItem>();
            for (int i = 0; i < 312 && cursor.BitsLeft > 4; i++)
            {
                IeL2_RlcSufiItem newSufiArray = new IeL2_RlcSufiItem();
                newSufiArray.Decode(frame, cursor, context);
                sufiArray.Add(newSufiArray);
                if (newSufiArray.OptionalNO_MORE != null || newSufiArray.OptionalACK != null || newSufiArray.OptionalERROR != null)
                {
                    break;//end of SUFI if no more, ack or error.
                }
            }
            SufiArray = new ReadOnlyCollection<IeL2_RlcSufiItem>(sufiArray);
        }
    }
}
