using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePDSCH_SysInfoList_VHCR_r7
    {
        private ReadOnlyCollection<IePDSCH_SysInfo_VHCR_r7> m__sequence_1; 
        
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        public ReadOnlyCollection<IePDSCH_SysInfo_VHCR_r7> _sequence_1
        {
            get
            {
                if ((m__sequence_1 == null))
                {
                    m__sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_VHCR_r7>(new List<IePDSCH_SysInfo_VHCR_r7>());
                }
                return m__sequence_1;
            }

            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            int localReadCount_seq1;
            if (_sequence_1_size > 8) {
                localReadCount_seq1 = 8;
            }
            else {
                localReadCount_seq1 = _sequence_1_size;
            }
            List<IePDSCH_SysInfo_VHCR_r7> localsequence_1 = new List<IePDSCH_SysInfo_VHCR_r7>(localReadCount_seq1);
            for (int localValueCount_seq1 = 0; ((localValueCount_seq1 < 8)  
                        && (localValueCount_seq1 < _sequence_1_size)); localValueCount_seq1++)
            {
                IePDSCH_SysInfo_VHCR_r7 localObject_seq1 = new IePDSCH_SysInfo_VHCR_r7();
                localObject_seq1.Decode(frame, cursor, context);
                localsequence_1.Add(localObject_seq1);
            }
            _sequence_1 = new ReadOnlyCollection<IePDSCH_SysInfo_VHCR_r7>(localsequence_1);
        }
    }
}
