using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityTDD_768
    {
        
        public IeMaxTS_PerFrame maxTS_PerFrame { get; internal set; }
        
        public IeMaxPhysChPerFrame_768 maxPhysChPerFrame { get; internal set; }
        
        public MinimumSF_DL_768 minimumSF { get; internal set; }
        
        public byte supportOfPDSCH { get; internal set; }
        
        public byte _choice_2 { get; internal set; }
        
        public IeHSDSCH_physical_layer_category Optionalsupported { get; internal set; }
        
        public Tagunsupported Optionalunsupported { get; internal set; }
        
        public IeMaxPhysChPerTS_768 maxPhysChPerTS { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var local_maxTS_PerFrame = new IeMaxTS_PerFrame();
            local_maxTS_PerFrame.Decode(frame, cursor, context);
            this.maxTS_PerFrame = local_maxTS_PerFrame;
            
            var local_maxPhysChPerFrame = new IeMaxPhysChPerFrame_768();
            local_maxPhysChPerFrame.Decode(frame, cursor, context);
            this.maxPhysChPerFrame = local_maxPhysChPerFrame;
            
            var maxPhysChPerTS_local_minimumSF = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.minimumSF = (MinimumSF_DL_768)(maxPhysChPerTS_local_minimumSF);
            
            this.supportOfPDSCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var temp_Optionalsupported = new IeHSDSCH_physical_layer_category();
                    temp_Optionalsupported.Decode(frame, cursor, context);
                    this.Optionalsupported = temp_Optionalsupported;
                    break;
                case 1:
                    var temp_Optionalunsupported = new Tagunsupported();
                    temp_Optionalunsupported.Decode(frame, cursor, context);
                    this.Optionalunsupported = temp_Optionalunsupported;
                    break;
            }
            
            var local_maxPhysChPerTS = new IeMaxPhysChPerTS_768();
            local_maxPhysChPerTS.Decode(frame, cursor, context);
            this.maxPhysChPerTS = local_maxPhysChPerTS;
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagunsupported
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
