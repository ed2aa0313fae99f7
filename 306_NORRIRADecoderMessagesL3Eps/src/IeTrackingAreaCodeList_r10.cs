#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
#pragma warning disable 1591
    
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTrackingAreaCodeList_r10

{
    private byte _sequence_1_size_;
    private ReadOnlyCollection< IeTrackingAreaCode > _sequence_1_;

    public byte _sequence_1_size
    { 
        get { return _sequence_1_size_; } 
        internal set { _sequence_1_size_ = value; } 
    }
    
    public ReadOnlyCollection< IeTrackingAreaCode > _sequence_1
    { 
        get { return _sequence_1_ ?? (_sequence_1_ = new ReadOnlyCollection< IeTrackingAreaCode >(new List< IeTrackingAreaCode > ())); } 
        internal set { _sequence_1_ = value; } 
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        var _sequence_1 = new List< IeTrackingAreaCode > (Math.Min((int)_sequence_1_size, 8));
        for (int i = 0; i < 8 && i < _sequence_1_size; i++)
        {
            var _item_ = new IeTrackingAreaCode();
            _item_.Decode(frame, cursor, context);
            _sequence_1.Add(_item_);
        }
        _sequence_1_ = new ReadOnlyCollection< IeTrackingAreaCode >(_sequence_1);
    }
}
    #pragma warning restore 1591
}
