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
    public class IeUL_PhysChCapabilityInfoTDD_128_va40ext
    {
     
        // A: mandatory type 
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        
        public byte? OptionalmultiCarrier_EdchPhysicalLayerCategory_128 { get; internal set; }
        
     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class TagmaxNumberCarrierForMCHSUPA_TDD
        {
         
            public byte maxNumberCarrierForMCHSUPA_TDD { get; internal set; }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.maxNumberCarrierForMCHSUPA_TDD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) ;
            }
        }
        
        public TagmaxNumberCarrierForMCHSUPA_TDD OptionalmaxNumberCarrierForMCHSUPA_TDD { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ))
            {
                this.OptionalmultiCarrier_EdchPhysicalLayerCategory_128 = new byte?( (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1) ) ;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ))
            {
                TagmaxNumberCarrierForMCHSUPA_TDD OptionalmaxNumberCarrierForMCHSUPA_TDD = new TagmaxNumberCarrierForMCHSUPA_TDD();
                OptionalmaxNumberCarrierForMCHSUPA_TDD.Decode(frame, cursor, context);
                this.OptionalmaxNumberCarrierForMCHSUPA_TDD = OptionalmaxNumberCarrierForMCHSUPA_TDD;
            }
        }
    }
}
