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
    public class IeEUTRA_TargetFreqInfoList_vb50ext
    {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeEUTRA_TargetFreqInfo_vb50ext> m__sequence_1;
        public ReadOnlyCollection<IeEUTRA_TargetFreqInfo_vb50ext> _sequence_1 { get
        {
            if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeEUTRA_TargetFreqInfo_vb50ext>(new List<IeEUTRA_TargetFreqInfo_vb50ext>());
            }
            return m__sequence_1;
        }
         internal set { m__sequence_1 = value; } }







        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1_size
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int i_end = (_sequence_1_size > 8) ? 8 : _sequence_1_size;
            var theList = new List<IeEUTRA_TargetFreqInfo_vb50ext>(i_end);
            for (int i = 0; i < 8 && i < _sequence_1_size; ++i)
            {
                var temp = new IeEUTRA_TargetFreqInfo_vb50ext();
                temp.Decode(frame, cursor, context);
                theList.Add(temp);
            }
            this._sequence_1 = new ReadOnlyCollection<IeEUTRA_TargetFreqInfo_vb50ext>(theList);
        }
    }

    #endregion
}
