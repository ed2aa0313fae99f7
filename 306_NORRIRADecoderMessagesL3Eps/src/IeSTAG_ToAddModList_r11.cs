using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Information Element IeSTAG_ToAddModList_r11
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSTAG_ToAddModList_r11
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<IeSTAG_ToAddMod_r11> m__sequence_1;
        
        /// <summary>
        /// The number of items in the _sequence_1 collection.
        /// </summary>
        public byte _sequence_1_size
        {
            get
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }
        
        /// <summary>
        /// The collection of decoded IeSTAG_ToAddMod_r11 decoded items.
        /// </summary>
        public ReadOnlyCollection<IeSTAG_ToAddMod_r11> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeSTAG_ToAddMod_r11>(new List<IeSTAG_ToAddMod_r11>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        /// <summary>
        /// Decode Information Element IeSTAG_ToAddModList_r11
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            List<IeSTAG_ToAddMod_r11> list = new List<IeSTAG_ToAddMod_r11>(((_sequence_1_size > 3) ? 3 : _sequence_1_size));
            for (int i = 0; (i < _sequence_1_size) && (i < 3); i++)
            {
                IeSTAG_ToAddMod_r11 element = new IeSTAG_ToAddMod_r11();
                element.Decode(frame, cursor, context);
                list.Add(element);
            }
            _sequence_1 = new ReadOnlyCollection<IeSTAG_ToAddMod_r11>(list);
        }
    }
}
