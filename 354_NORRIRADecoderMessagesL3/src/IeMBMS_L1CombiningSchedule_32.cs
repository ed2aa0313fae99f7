using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeMBMS_L1CombiningSchedule_32
    {
     
        // A: mandatory type 
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        
        public byte? OptionalcycleOffset { get; internal set; }
        
        // B: E(_sequence_1_size - 1);  
        public byte _sequence_1_size { get; internal set; }
        
        
        private ReadOnlyCollection<IeMBMS_L1CombiningSchedule_32._sequence_1Element> m__sequence_1 = null;
        // C: mandatory type 
     
        // C:  length 1 to 4 s  
     
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
        public class _sequence_1Element
        {
         
            // A: mandatory type 
            public byte periodStart { get; internal set; }
            
            
            // B: mandatory type 
            public byte periodDuration { get; internal set; }
            

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.periodStart = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) ;
                this.periodDuration = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1) ;
            }
        }
        
        public ReadOnlyCollection<IeMBMS_L1CombiningSchedule_32._sequence_1Element> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_32._sequence_1Element>(new List<IeMBMS_L1CombiningSchedule_32._sequence_1Element>() { });
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ))
            {
                this.OptionalcycleOffset = new byte?( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) ) ;
            }
 
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1) ;
 
            int capacity = (this._sequence_1_size <= 4 ? this._sequence_1_size : 4);
            List<IeMBMS_L1CombiningSchedule_32._sequence_1Element> _sequence_1 = new List<IeMBMS_L1CombiningSchedule_32._sequence_1Element>( capacity );
            for (int i = 0; i < 4 && i < this._sequence_1_size; i++)
            {
                IeMBMS_L1CombiningSchedule_32._sequence_1Element _sequence_1_item = new IeMBMS_L1CombiningSchedule_32._sequence_1Element();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_1_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMBMS_L1CombiningSchedule_32._sequence_1Element>(_sequence_1);
        }
    }
}
