using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSupportedBandListUTRA_TDD384 
    {
        private byte m__sequence_1_size;
        private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
    
        /// <summary>
        /// Property _sequence_1Size.
        /// </summary>
        public byte  _sequence_1_size
        {
            get 
            {
                return m__sequence_1_size;
            }
            internal set
            {
                m__sequence_1_size = value;
            }
        }
    
        /// <summary>
        /// Property _sequence_1.
        /// </summary>
        public ReadOnlyCollection<_sequence_1Element>  _sequence_1
        {
            get 
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
    
        [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class _sequence_1Element 
        {
            private byte _extensionBit0;
            private SupportedBandUTRA_TDD384? _Optionalitem;
            private IeAsn1PerSemiConstrainedWholeNumber _OptionalitemExtension;
        
            /// <summary>
            /// Property _extensionBit0.
            /// </summary>
            public byte  extensionBit0
            {
                get 
                {
                    return _extensionBit0;
                }
                internal set
                {
                    _extensionBit0 = value;
                }
            }
        
            /// <summary>
            /// Property _Optionalitem.
            /// </summary>
            public SupportedBandUTRA_TDD384? Optionalitem
            {
                get 
                {
                    return _Optionalitem;
                }
                internal set
                {
                    _Optionalitem = value;
                }
            }
        
            /// <summary>
            /// Property _OptionalitemExtension.
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber  OptionalitemExtension
            {
                get 
                {
                    return _OptionalitemExtension;
                }
                internal set
                {
                    _OptionalitemExtension = value;
                }
            }
        
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (extensionBit0 == 0) 
                {
                    Optionalitem = (SupportedBandUTRA_TDD384)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                else
                {
                    IeAsn1PerSemiConstrainedWholeNumber l_OptionalitemExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                    l_OptionalitemExtension.Decode(frame, cursor, context);
                    OptionalitemExtension = l_OptionalitemExtension;
                }
            }
        }
    
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            int _temp = (_sequence_1_size > 64 ? 64 : _sequence_1_size);
            List<IeSupportedBandListUTRA_TDD384._sequence_1Element> l__sequence_1 = new List<IeSupportedBandListUTRA_TDD384._sequence_1Element>(_temp);
            for (int i = 0; i < 64 && i < _sequence_1_size; i++)
            {
                IeSupportedBandListUTRA_TDD384._sequence_1Element l___sequence_1 = new IeSupportedBandListUTRA_TDD384._sequence_1Element();
                l___sequence_1.Decode(frame, cursor, context);
                l__sequence_1.Add(l___sequence_1);
            }
            _sequence_1 = new ReadOnlyCollection<IeSupportedBandListUTRA_TDD384._sequence_1Element>(l__sequence_1);
        }
    }
}
