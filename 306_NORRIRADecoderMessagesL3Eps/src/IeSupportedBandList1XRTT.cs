/*
 * Decodes a counted list of entries, each of which holds either a BandclassCDMA2000 value or an
 * IeAsn1PerSemiConstrainedWholeNumber extension. The outer Decode reads a count field, adds one,
 * then builds and decodes up to 32 _sequence_1Element objects in order. All of them use the same
 * frame, cursor and context. Inside each element, a leading extension bit decides which of the two
 * fields is decoded, and the other field stays null. The finished list is exposed as a read-only
 * collection.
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
    public class IeSupportedBandList1XRTT
         {
        
            [global::System.SerializableAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element 
    {
            /// <summary>
            /// Holds the bit that picks the branch in Decode: nonzero means the extension form,
            /// zero means the enum form.
            /// </summary>
            private byte m_extensionBit0;
            
            public byte extensionBit0
            {
                get
                {
                    return this.m_extensionBit0;
                }
                internal set
                {
                    this.m_extensionBit0 = value;
                }
            }

            /// <summary>
            /// Nullable so that an element decoded in the extension form can show it has no
            /// BandclassCDMA2000 value.
            /// </summary>
            private System.Nullable<BandclassCDMA2000> m_Optionalitem;
            
            public System.Nullable<BandclassCDMA2000> Optionalitem
            {
                get
                {
                    return this.m_Optionalitem;
                }
                internal set
                {
                    this.m_Optionalitem = value;
                }
            }
            
            /// <summary>
            /// Set only when extensionBit0 is nonzero. Otherwise it keeps its default of null.
            /// </summary>
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber m_OptionalitemExtension;
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension
            {
                get
                {
                    return this.m_OptionalitemExtension;
                }
                internal set
                {
                    this.m_OptionalitemExtension = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.extensionBit0 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                // Exactly one of Optionalitem and OptionalitemExtension is filled for each freshly
                // built element, and the extension bit is always read first, so the branch is
                // known before any further reads.
                if((this.extensionBit0 != 0))
                {
                    // The extension object decodes itself from the same cursor, so whatever it
                    // reads follows directly after the extension bit.
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension_Id_4 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                    OptionalitemExtension_Id_4.Decode(frame, cursor, context);
                    this.OptionalitemExtension = OptionalitemExtension_Id_4;
                }
                else
                {
                    // With a zero bit, the next field is read with a width argument of 5 and cast
                    // straight to the enum. A raw 3 becomes (BandclassCDMA2000)3 with no range
                    // check, so values that are not named members are kept as they are.
                    int Optionalitem_Id_4 = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                    this.Optionalitem = new System.Nullable<BandclassCDMA2000>(((BandclassCDMA2000)(Optionalitem_Id_4)));
                }
            }
            
            public _sequence_1Element ()
            {
            
            }
        }
        
    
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

        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element> m__sequence_1;
        
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element> _sequence_1
        {
            get
            {
                // Until Decode has run, callers get an empty collection here rather than null.
                if((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element>(new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element>());
                }
                return this.m__sequence_1;
            }
            internal set
            {
                this.m__sequence_1 = ((System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element>)(value));
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The element total is the raw field plus one, so a raw 0 gives one element and a raw
            // 7 gives eight. Because the field and the sum are both cast to byte, a raw 255 would
            // wrap to 0 and the list would be empty.
            this._sequence_1_size = ((byte)((1 + ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))))));
            // The capacity is capped at 32, the same limit the loop enforces, so a total of 40
            // reserves only 32 slots.
            System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element> _typeOf_temp_var_6 = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element>(((int)((((((((uint)(this._sequence_1_size)) > ((uint)(32))))) ? (32) : (this._sequence_1_size))))));
            // Each pass builds a new element and decodes it from the shared cursor, so list order
            // follows frame order. Reading stops at 32 elements even if _sequence_1_size says
            // more.
            for (int k = 0; ((k < 32) && (k < this._sequence_1_size)); k++)
            {
                IeSupportedBandList1XRTT._sequence_1Element NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeSupportedBandList1XRTT_DOT__sequence_1Element_Id_6 = new IeSupportedBandList1XRTT._sequence_1Element();
                NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeSupportedBandList1XRTT_DOT__sequence_1Element_Id_6.Decode(frame, cursor, context);
                _typeOf_temp_var_6.Add(NORRIRA_DOT_Decoderdot_Messages_DOT_L3Eps_DOT_IeSupportedBandList1XRTT_DOT__sequence_1Element_Id_6);
            }
            // The collection is replaced as a whole on each Decode, so elements from any earlier
            // call are dropped rather than appended to.
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element>(_typeOf_temp_var_6);
        }
    }
}
