using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeDL-PhysChCapabilityTDD-128-v770ext.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityTDD_128_v770ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeMultiCarrier_HSDSCH_physical_layer_category OptionalmultiCarrier_physical_layer_category{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeMultiCarrier_HSDSCH_physical_layer_category ie = new IeMultiCarrier_HSDSCH_physical_layer_category();
                ie.Decode(frame, cursor, context);
                this.OptionalmultiCarrier_physical_layer_category = ie;
            }
        }
    }
}
