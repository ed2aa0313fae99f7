using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_COUNT_C_MSB_InformationList
    {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeRB_COUNT_C_MSB_Information> m__sequence_1;
        public ReadOnlyCollection<IeRB_COUNT_C_MSB_Information> _sequence_1 { get
        {
            if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeRB_COUNT_C_MSB_Information>(new List<IeRB_COUNT_C_MSB_Information>());
            }
            return m__sequence_1;
        }
         internal set { m__sequence_1 = value; } }







        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1_size
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int i_end = (_sequence_1_size > 27) ? 27 : _sequence_1_size;
            var theList = new List<IeRB_COUNT_C_MSB_Information>(i_end);
            for (int i = 0; i < 27 && i < _sequence_1_size; ++i)
            {
                var temp = new IeRB_COUNT_C_MSB_Information();
                temp.Decode(frame, cursor, context);
                theList.Add(temp);
            }
            this._sequence_1 = new ReadOnlyCollection<IeRB_COUNT_C_MSB_Information>(theList);
        }
    }

    #endregion
}
