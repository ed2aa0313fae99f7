#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System;
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_UnmodifiedServiceList_r6 {
       
        private ReadOnlyCollection<IeMBMS_UnmodifiedService_r6> m__sequence_1;
        public byte _sequence_1_size { get; internal set; }
        
        public ReadOnlyCollection<IeMBMS_UnmodifiedService_r6> _sequence_1 {
            get {
                if (m__sequence_1==null)
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_UnmodifiedService_r6>(new List<IeMBMS_UnmodifiedService_r6>());
                return m__sequence_1; 
            }
            internal set {m__sequence_1 = value; }
        }
       
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            _sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6))) + 1);
            List<IeMBMS_UnmodifiedService_r6> _embeddingList0 = new List<IeMBMS_UnmodifiedService_r6>((int)(_sequence_1_size<=64 ? _sequence_1_size : 64));
            for (int _i_0 = 0; _i_0 < 64 && _i_0 < _sequence_1_size; _i_0++)  {
                IeMBMS_UnmodifiedService_r6 _t = new IeMBMS_UnmodifiedService_r6();
                _t.Decode(frame, cursor, context);
                _embeddingList0.Add(_t);
            }
            _sequence_1 = new ReadOnlyCollection<IeMBMS_UnmodifiedService_r6>(_embeddingList0);
        }
    }
}
