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
    public class IeGERAN_SystemInformation
    {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeGERAN_SystemInfoBlock> m__sequence_1;
        public ReadOnlyCollection<IeGERAN_SystemInfoBlock> _sequence_1 { get
        {
            if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeGERAN_SystemInfoBlock>(new List<IeGERAN_SystemInfoBlock>());
            }
            return m__sequence_1;
        }
         internal set { m__sequence_1 = value; } }







        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1_size
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int i_end = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            var theList = new List<IeGERAN_SystemInfoBlock>(i_end);
            for (int i = 0; i < 8 && i < _sequence_1_size; ++i)
            {
                var temp = new IeGERAN_SystemInfoBlock();
                temp.Decode(frame, cursor, context);
                theList.Add(temp);
            }
            this._sequence_1 = new ReadOnlyCollection<IeGERAN_SystemInfoBlock>(theList);
        }
    }

    #endregion
}
