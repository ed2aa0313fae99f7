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
    public class IeUE_RadioAccessCapabBandFDDList_ext2
    {
     
        // A: E(_sequence_1_size - 1);  
        public byte _sequence_1_size { get; internal set; }
        
        
        private ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext2> m__sequence_1 = null;
        // B: mandatory type 
     
        // B:  length 1 to 22 s  
        public ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext2> _sequence_1
        {
            get
            {
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext2>(new List<IeUE_RadioAccessCapabBandFDD_ext2>() { });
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
            this._sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1) ;
 
            int capacity = (this._sequence_1_size <= 22 ? this._sequence_1_size : 22);
            List<IeUE_RadioAccessCapabBandFDD_ext2> _sequence_1 = new List<IeUE_RadioAccessCapabBandFDD_ext2>( capacity );
            for (int i = 0; i < 22 && i < this._sequence_1_size; i++)
            {
                IeUE_RadioAccessCapabBandFDD_ext2 _sequence_1_item = new IeUE_RadioAccessCapabBandFDD_ext2();
                _sequence_1_item.Decode(frame, cursor, context);
                _sequence_1.Add(_sequence_1_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD_ext2>(_sequence_1);
        }
    }
}
