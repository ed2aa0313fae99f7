namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// SupportedBandListGERAN ::= SEQUENCE
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandListGERAN
    {
        
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
        
        private byte m_sequence_1_size;
        
        public byte _sequence_1_size
        {
            get
            {
                return this.m_sequence_1_size;
            }
            internal set
            {
                this.m_sequence_1_size = value;
            }
        }
        
        public ReadOnlyCollection<_sequence_1Element> _sequence_1
        {
            get
            {
                if ((this.m__sequence_1 == null))
                {
                    this.m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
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
            this._sequence_1_size = ((byte)((System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1)));
            int tmp_array_length_2;
            if ((this._sequence_1_size <= 64))
            {
                tmp_array_length_2 = this._sequence_1_size;
            }
            else
            {
                tmp_array_length_2 = 64;
            }
            System.Collections.Generic.List<_sequence_1Element> listOf__sequence_1Element = new System.Collections.Generic.List<_sequence_1Element>(tmp_array_length_2);
            for (
            ; ((64 > listOf__sequence_1Element.Count) 
                        && (listOf__sequence_1Element.Count < this._sequence_1_size)); 
            )
            {
                _sequence_1Element element1 = new _sequence_1Element();
                element1.Decode(frame, cursor, context);
                listOf__sequence_1Element.Add(element1);
            }
            this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(listOf__sequence_1Element);
        }
        
        /// SEQUENCE (SIZE(1..(maxBands))) OF SEQUENCE
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element
        {
            
            private byte m_extensionBit0;
            
            private SupportedBandGERAN? m_optionalitem;
            
            private IeAsn1PerSemiConstrainedWholeNumber m_optionalitemExtension;
            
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
            
            public SupportedBandGERAN? Optionalitem
            {
                get
                {
                    return this.m_optionalitem;
                }
                internal set
                {
                    this.m_optionalitem = value;
                }
            }
            
            /// ASN1PerSemiConstrainedWholeNumber
            public IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension
            {
                get
                {
                    return this.m_optionalitemExtension;
                }
                internal set
                {
                    this.m_optionalitemExtension = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.extensionBit0 = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                if ((this.extensionBit0 == 0))
                {
                    int converted_local_variable_4 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                    this.Optionalitem = new SupportedBandGERAN?(((SupportedBandGERAN)(converted_local_variable_4)));
                }
                else
                {
                    IeAsn1PerSemiConstrainedWholeNumber ie_5 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ie_5.Decode(frame, cursor, context);
                    this.OptionalitemExtension = ie_5;
                }
            }
        }
    }
}
