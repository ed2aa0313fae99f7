#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
#pragma warning disable 1591
    
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSIB_MappingInfo

{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class _sequence_1Element
    {
        private byte extensionBit0_;
        private SIB_Type? Optionalitem_ = null;
        private IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension_ = null; 
        
        public byte extensionBit0
        { 
            get { return extensionBit0_; }
            internal set { extensionBit0_ = value; } 
        }
        
        public SIB_Type? Optionalitem
        { 
            get { return Optionalitem_; }
            internal set { Optionalitem_ = value; } 
        }
        
        public IeAsn1PerSemiConstrainedWholeNumber OptionalitemExtension
        { 
            get { return OptionalitemExtension_; }
            internal set { OptionalitemExtension_ = value; } 
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionBit0 == 0)
            {
                var Optionalitem = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionalitem_ = (SIB_Type) Optionalitem;
            }
            else
            {
                var OptionalitemExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionalitemExtension.Decode(frame, cursor, context);
                OptionalitemExtension_ = OptionalitemExtension;
            }
        }
    }
    

    private byte _sequence_1_size_;
    private ReadOnlyCollection< _sequence_1Element > _sequence_1_;

    public byte _sequence_1_size
    { 
        get { return _sequence_1_size_; } 
        internal set { _sequence_1_size_ = value; } 
    }
    
    public ReadOnlyCollection< _sequence_1Element > _sequence_1
    { 
        get { return _sequence_1_ ?? (_sequence_1_ = new ReadOnlyCollection< _sequence_1Element >(new List< _sequence_1Element > ())); } 
        internal set { _sequence_1_ = value; } 
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _sequence_1_size = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        var _sequence_1 = new List< _sequence_1Element > (Math.Min((int)_sequence_1_size, 32));
        for (int i = 0; i < 32 && i < _sequence_1_size; i++)
        {
            var _item_ = new _sequence_1Element();
            _item_.Decode(frame, cursor, context);
            _sequence_1.Add(_item_);
        }
        _sequence_1_ = new ReadOnlyCollection< _sequence_1Element >(_sequence_1);
    }
}
    #pragma warning restore 1591
}
