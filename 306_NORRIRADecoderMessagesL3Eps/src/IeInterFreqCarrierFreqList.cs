/*
 * Decodes a counted list of IeInterFreqCarrierFreqInfo elements. Decode reads a count field, adds
 * one to it, then creates and decodes that many elements in order, capped at 8. The count and
 * every element are read with the same frame, cursor and context, so the count is read before any
 * element. The list is stored as a read-only collection, and the total before capping stays in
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
    public class IeInterFreqCarrierFreqList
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

        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo> m__sequence_1;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo> _sequence_1
        {
            get
            {
                // The getter returns an empty collection instead of null until Decode or the
                // internal setter supplies one.
                if((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = ((System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo>)(value));
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The total is the raw field plus one: a raw 0 gives one element and a raw 5 gives
            // six. The byte casts mean a raw 255 would wrap the sum to 0, and no elements would be
            // read.
            this._sequence_1_size = ((byte)((1 + ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))))));
            // Capacity uses the same cap of 8 as the loop, so a total of 10 reserves 8 slots.
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo> _typeOf_temp_var_1 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo>(((int)((((((((uint)(this._sequence_1_size)) > ((uint)(8))))) ? (8) : (this._sequence_1_size))))));
            // The loop stops at 8 elements even if _sequence_1_size is larger, so the list can
            // hold fewer items than _sequence_1_size reports.
            for (int i = 0; ((i < 8) && (i < this._sequence_1_size)); i++)
            {
                IeInterFreqCarrierFreqInfo NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeInterFreqCarrierFreqInfo_Id_1 = new IeInterFreqCarrierFreqInfo();
                NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeInterFreqCarrierFreqInfo_Id_1.Decode(frame, cursor, context);
                _typeOf_temp_var_1.Add(NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeInterFreqCarrierFreqInfo_Id_1);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo>(_typeOf_temp_var_1);
        }
    }
}
