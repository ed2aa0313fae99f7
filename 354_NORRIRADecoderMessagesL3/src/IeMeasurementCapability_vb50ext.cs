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
    public class IeMeasurementCapability_vb50ext
    {
     
        // A: mandatory type 
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        
        public IeDummyIE OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode { get; internal set; }
        
        
        public IeDummyIE OptionalcellsExcludedFromDetectedSetMeasurements { get; internal set; }
        
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ))
            {
                IeDummyIE OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode = new IeDummyIE();
                OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode.Decode(frame, cursor, context);
                this.OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode = OptionalinterFrequencyMeasOnConfigCarriersWithoutCompMode;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ))
            {
                IeDummyIE OptionalcellsExcludedFromDetectedSetMeasurements = new IeDummyIE();
                OptionalcellsExcludedFromDetectedSetMeasurements.Decode(frame, cursor, context);
                this.OptionalcellsExcludedFromDetectedSetMeasurements = OptionalcellsExcludedFromDetectedSetMeasurements;
            }
        }
    }
}
