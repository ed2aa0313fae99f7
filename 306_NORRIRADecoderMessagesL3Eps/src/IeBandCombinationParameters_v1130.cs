using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    // This class was EmpSL generated.
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBandCombinationParameters_v1130
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.m_BitmapOfOptionalFlags; }
            internal set { this.m_BitmapOfOptionalFlags = value; }
        }
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
        public IeDummyIE OptionalmultipleTimingAdvance_r11
        {
            get { return this.m_OptionalmultipleTimingAdvance_r11; }
            internal set { this.m_OptionalmultipleTimingAdvance_r11 = value; }
        }
        private IeDummyIE m_OptionalmultipleTimingAdvance_r11;
        
        public IeDummyIE OptionalsimultaneousRx_Tx_r11
        {
            get { return this.m_OptionalsimultaneousRx_Tx_r11; }
            internal set { this.m_OptionalsimultaneousRx_Tx_r11 = value; }
        }
        private IeDummyIE m_OptionalsimultaneousRx_Tx_r11;
        
        public IeBandCombinationParameters_v1130.TagbandParameterList_r11 OptionalbandParameterList_r11
        {
            get { return this.m_OptionalbandParameterList_r11; }
            internal set { this.m_OptionalbandParameterList_r11 = value; }
        }
        private IeBandCombinationParameters_v1130.TagbandParameterList_r11 m_OptionalbandParameterList_r11;
        
        public IeBandCombinationParameters_v1130.TagExtension OptionalExtension
        {
            get { return this.m_OptionalExtension; }
            internal set { this.m_OptionalExtension = value; }
        }
        private IeBandCombinationParameters_v1130.TagExtension m_OptionalExtension;
        
        public byte ellipsis
        {
            get { return this.m_ellipsis; }
            internal set { this.m_ellipsis = value; }
        }
        private byte m_ellipsis;
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE multipleTimingAdvance = new IeDummyIE();
                multipleTimingAdvance.Decode(frame, cursor, context);
                OptionalmultipleTimingAdvance_r11 = multipleTimingAdvance;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE simultaneousRxTx = new IeDummyIE();
                simultaneousRxTx.Decode(frame, cursor, context);
                OptionalsimultaneousRx_Tx_r11 = simultaneousRxTx;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeBandCombinationParameters_v1130.TagbandParameterList_r11 bandParameterList = new IeBandCombinationParameters_v1130.TagbandParameterList_r11();
                bandParameterList.Decode(frame, cursor, context);
                OptionalbandParameterList_r11 = bandParameterList;
            }
            if (ellipsis == 1)
            {
                IeBandCombinationParameters_v1130.TagExtension extension = new IeBandCombinationParameters_v1130.TagExtension();
                extension.Decode(frame, cursor, context);
                OptionalExtension = extension;
            }
        }
        
        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagbandParameterList_r11
        {
            public ReadOnlyCollection<IeBandParameters_v1130> _sequence_1
            { 
                get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeBandParameters_v1130>(new List<IeBandParameters_v1130>())); } 
                internal set { m__sequence_1 = value; }
            }
            private ReadOnlyCollection<IeBandParameters_v1130> m__sequence_1 = null;
            
            public byte _sequence_1_size
            {
                get { return this.m__sequence_1_size; }
                internal set { this.m__sequence_1_size = value; }
            }
            
            private byte m__sequence_1_size;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
                int capacity = _sequence_1_size > 64 ? 64 : _sequence_1_size;
                List<IeBandParameters_v1130> items = new List<IeBandParameters_v1130>(capacity);
                for (int index = 0; index < 64 && index < _sequence_1_size; index++)
                {
                    IeBandParameters_v1130 item = new IeBandParameters_v1130();
                    item.Decode(frame, cursor, context);
                    items.Add(item);
                }
                _sequence_1 = new ReadOnlyCollection<IeBandParameters_v1130>(items);
            }
        }
        
        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.m_BitmapLength; }
                internal set { this.m_BitmapLength = value; }
            }
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.m_BitmapOfOptionalFlagsExtension; }
                internal set { this.m_BitmapOfOptionalFlagsExtension = value; }
            }
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.m_UnknownExtensionAddition; }
                internal set { this.m_UnknownExtensionAddition = value; }
            }
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
                bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmap;
                IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownAddition;
            }
        }
    }
}
