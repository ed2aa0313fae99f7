using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_AddReconfTransChInformation_r7
{
    // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
    public static class _choice_2_chosen { public const byte Set_1 = 0, Set_2 = 1, Set_3 = 2; }
    
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
        get;
        internal set;
    }
    
    public IeDL_TrCH_TypeId1_r5 dl_TransportChannelType
    {
        get;
        internal set;
    } 
    public byte _choice_2
    {
        get;
        internal set;
    }
    
    public IeTransportFormatSet Optionalexplicit_config
    {
        get;
        internal set;
    }
    
    public IeUL_TransportChannelIdentity OptionalsameAsULTrCH
    {
        get;
        internal set;
    }
    
    public IeHSDSCH_Info_r7 Optionalhsdsch
    {
        get;
        internal set;
    }
    
    public IeQualityTarget Optionaldch_QualityTarget
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

        IeDL_TrCH_TypeId1_r5 _dl_TransportChannelType = new IeDL_TrCH_TypeId1_r5();
        _dl_TransportChannelType.Decode(frame, cursor, context);
        this.dl_TransportChannelType = _dl_TransportChannelType;                        

        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

        switch(this._choice_2)
        {
            case 0:
            {
                IeTransportFormatSet _Optionalexplicit_config = new IeTransportFormatSet();
                _Optionalexplicit_config.Decode(frame, cursor, context);
                this.Optionalexplicit_config = _Optionalexplicit_config;
                break;
            }
            case 1:
            {
                IeUL_TransportChannelIdentity _OptionalsameAsULTrCH = new IeUL_TransportChannelIdentity();
                _OptionalsameAsULTrCH.Decode(frame, cursor, context);
                this.OptionalsameAsULTrCH = _OptionalsameAsULTrCH;
                break;
            }
            case 2:
            {
                IeHSDSCH_Info_r7 _Optionalhsdsch = new IeHSDSCH_Info_r7();
                _Optionalhsdsch.Decode(frame, cursor, context);
                this.Optionalhsdsch = _Optionalhsdsch;
                break;
            }
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeQualityTarget _Optionaldch_QualityTarget = new IeQualityTarget();
            _Optionaldch_QualityTarget.Decode(frame, cursor, context);
            this.Optionaldch_QualityTarget = _Optionaldch_QualityTarget;
        }
    }
}
}
