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
    public class IeMBMS_ModifiedServiceList_LCR_v7c0ext
    {
        public byte _sequence_1_size { get; internal set;}
        private ReadOnlyCollection<IeMBMS_ModifiedService_LCR_v7c0ext> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_ModifiedService_LCR_v7c0ext> _sequence_1 { get
        {
            if (m__sequence_1 == null) {
                m__sequence_1 = new ReadOnlyCollection<IeMBMS_ModifiedService_LCR_v7c0ext>(new List<IeMBMS_ModifiedService_LCR_v7c0ext>());
            }
            return m__sequence_1;
        }
         internal set { m__sequence_1 = value; } }







        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1_size
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int i_end = (_sequence_1_size > 32) ? 32 : _sequence_1_size;
            var theList = new List<IeMBMS_ModifiedService_LCR_v7c0ext>(i_end);
            for (int i = 0; i < 32 && i < _sequence_1_size; ++i)
            {
                var temp = new IeMBMS_ModifiedService_LCR_v7c0ext();
                temp.Decode(frame, cursor, context);
                theList.Add(temp);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMBMS_ModifiedService_LCR_v7c0ext>(theList);
        }
    }

    #endregion
}
