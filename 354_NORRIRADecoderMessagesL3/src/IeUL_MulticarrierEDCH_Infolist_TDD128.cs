using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_MulticarrierEDCH_Infolist_TDD128
    {
        /// <summary>
        /// SIZE (1..5)
        /// </summary>
        public byte _sequence_1_size {get; internal set; }
        
        ReadOnlyCollection<IeUL_MulticarrierEDCH_InfolistItem_TDD128> m__sequence_1;

        /// <summary>
        /// SIZE (1..5)
        /// </summary>
        public ReadOnlyCollection<IeUL_MulticarrierEDCH_InfolistItem_TDD128> _sequence_1
        {
            get {
if (m__sequence_1 == null)
                {
                m__sequence_1 =  new ReadOnlyCollection<IeUL_MulticarrierEDCH_InfolistItem_TDD128>(new List<IeUL_MulticarrierEDCH_InfolistItem_TDD128>()); 
                }
                return m__sequence_1;
               }
            internal set { m__sequence_1 = value; }
        }
        
        /// <summary>
        /// Decodes the IeUL-MulticarrierEDCH-Infolist-TDD128 object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeUL_MulticarrierEDCH_InfolistItem_TDD128> _sequence_1 = new List<IeUL_MulticarrierEDCH_InfolistItem_TDD128>(_sequence_1_size > 5 ? 5 : this._sequence_1_size);
            // SIZE (1..5)
            for(int i = 0; i < 5 && i < this._sequence_1_size; i++)
            {
            	//parse item
                IeUL_MulticarrierEDCH_InfolistItem_TDD128 uL_MulticarrierEDCH_InfolistItem_TDD128 = new IeUL_MulticarrierEDCH_InfolistItem_TDD128();
                uL_MulticarrierEDCH_InfolistItem_TDD128.Decode(frame, cursor, context);
                _sequence_1.Add(uL_MulticarrierEDCH_InfolistItem_TDD128);
            }
            this._sequence_1 = new ReadOnlyCollection<IeUL_MulticarrierEDCH_InfolistItem_TDD128>(_sequence_1);
        }
        
    }
}
