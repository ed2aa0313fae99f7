using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeUL_PhysChCapabilityTDD_128_v770ext
    {
     
        // A: mandatory type 
        public IeMaxPhysChPerTimeslot_LCR_r7 maxPhysChPerTimeslot { get; internal set; }
        
        
        public byte _choice_2 { get; internal set; }
        

     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class Tagsupported
        {
         
            // A: E(tdd_edch_PhysicalLayerCategory - 1);
            public byte tdd_edch_PhysicalLayerCategory { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.tdd_edch_PhysicalLayerCategory = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1) ;
            }
        }
        
        public Tagsupported Optionalsupported { get; internal set; }

     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class Tagunsupported
        {
         
            // no value  
           
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        public Tagunsupported Optionalunsupported { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMaxPhysChPerTimeslot_LCR_r7 maxPhysChPerTimeslot = new IeMaxPhysChPerTimeslot_LCR_r7();
            maxPhysChPerTimeslot.Decode(frame, cursor, context);
            this.maxPhysChPerTimeslot = maxPhysChPerTimeslot;
 
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 
            switch ( this._choice_2 )
            {
                case (byte) 0 : // Tagsupported
                    Tagsupported Optionalsupported = new Tagsupported();
                    Optionalsupported.Decode(frame, cursor, context);
                    this.Optionalsupported = Optionalsupported;
                    break;
                case (byte) 1 : // Tagunsupported
                    Tagunsupported Optionalunsupported = new Tagunsupported();
                    Optionalunsupported.Decode(frame, cursor, context);
                    this.Optionalunsupported = Optionalunsupported;
                    break;
            }
        }
    }
}
