using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeSCCPCH_SystemInformationList_HCR_VHCR_r7
    {
        public System.Byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        private ReadOnlyCollection<IeSCCPCH_SystemInformation_HCR_VHCR_r7> m__sequence_1;
        public ReadOnlyCollection<IeSCCPCH_SystemInformation_HCR_VHCR_r7> _sequence_1 
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeSCCPCH_SystemInformation_HCR_VHCR_r7>(new List<IeSCCPCH_SystemInformation_HCR_VHCR_r7>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _sequence_1_size = (System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IeSCCPCH_SystemInformation_HCR_VHCR_r7> temp4 = new List<IeSCCPCH_SystemInformation_HCR_VHCR_r7>((_sequence_1_size > 16) ? 16 : _sequence_1_size);
            for (int index118 = 0; index118 < (_sequence_1_size > 16 ? 16 : _sequence_1_size); index118++)
            {
                IeSCCPCH_SystemInformation_HCR_VHCR_r7 item4 = new IeSCCPCH_SystemInformation_HCR_VHCR_r7();
                item4.Decode (frame, cursor, context);
                temp4.Add (item4);
            }
            _sequence_1 = new ReadOnlyCollection<IeSCCPCH_SystemInformation_HCR_VHCR_r7>(temp4);
        }
    }
}
