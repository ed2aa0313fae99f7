namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeUL_PhysChCapabilityTDD_LCR_r4
    {
        public IeMaxTS_PerSubFrame_r4 maxTS_PerSubFrame
        {
            get; internal set;
        }
        
        public MaxPhysChPerTimeslot maxPhysChPerTimeslot
        {
            get; internal set;
        }
        
        public MinimumSF_UL minimumSF
        {
            get; internal set;
        }
        
        public byte supportOfPUSCH
        {
            get; internal set;
        }
        
        public byte supportOf8PSK
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        
        
            IeMaxTS_PerSubFrame_r4 maxTS_PerSubFrame_elem = new IeMaxTS_PerSubFrame_r4();
            maxTS_PerSubFrame_elem.Decode(frame , cursor, context);
            maxTS_PerSubFrame = maxTS_PerSubFrame_elem;
                                    
            maxPhysChPerTimeslot = (MaxPhysChPerTimeslot) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            minimumSF = (MinimumSF_UL) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            
            supportOfPUSCH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            
            supportOf8PSK = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            }
        
    }
}
