/*
 * Decodes a counted list of IeBandClassPriorityHRPD elements. Decode reads a count field, adds one
 * to get the element total, then creates and decodes that many elements in order, stopping at 32.
 * Every read shares the frame, cursor and context passed in, so the count is read before any
 * element. The result is exposed read-only through _sequence_1, and the total through
 * _sequence_1_size.
 */
#pragma warning disable
namespace NORRIRA.Decoder.Messages.L3Eps { 
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3Eps;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBandClassPriorityListHRPD
         {
        
        private byte m__sequence_1_size;
        
        public byte _sequence_1_size
        {
            get
            {
                return this.m__sequence_1_size;
            }
            internal set
            {
                this.m__sequence_1_size = value;
            }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD> m__sequence_1;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD> _sequence_1
        {
            get
            {
                // Before Decode runs, or after the field is set to null, the getter returns a new
                // empty collection rather than null.
                if((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = ((System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD>)(value));
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The total is the raw field plus one, so a raw 0 gives one element and a raw 4 gives
            // five. Both the field and the sum are cast to byte, so a raw 255 would wrap the sum
            // to 0 and leave the list empty.
            this._sequence_1_size = ((byte)((1 + ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))))));
            // Capacity is the total capped at 32, the same bound the loop uses, so a total of 40
            // reserves 32 slots.
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD> _typeOf_temp_var_5 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD>(((int)((((((((uint)(this._sequence_1_size)) > ((uint)(32))))) ? (32) : (this._sequence_1_size))))));
            // Elements decode in list order from the shared cursor, and no more than 32 are read
            // even when _sequence_1_size is larger.
            for (int j = 0; ((j < 32) && (j < this._sequence_1_size)); j++)
            {
                IeBandClassPriorityHRPD NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeBandClassPriorityHRPD_Id_5 = new IeBandClassPriorityHRPD();
                NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeBandClassPriorityHRPD_Id_5.Decode(frame, cursor, context);
                _typeOf_temp_var_5.Add(NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeBandClassPriorityHRPD_Id_5);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD>(_typeOf_temp_var_5);
        }
    }
}
