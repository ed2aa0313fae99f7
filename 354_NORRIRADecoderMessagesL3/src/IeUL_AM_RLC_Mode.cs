using System;
using System.Text;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public class IeUL_AM_RLC_Mode
    {
public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
    get;
    internal set;
}

public IeTransmissionRLC_Discard transmissionRLC_Discard
{
    get;
    internal set;
}

public TransmissionWindowSize transmissionWindowSize
{
    get;
    internal set;
}

public TimerRST timerRST
{
    get;
    internal set;
}

public MaxRST max_RST
{
    get;
    internal set;
}

public IePollingInfo OptionalpollingInfo
{
    get;
    internal set;
}

 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
IeAsn1OptionalBitmap BitmapOfOptionalFlags_lcl_ = new IeAsn1OptionalBitmap();
{
	BitmapOfOptionalFlags_lcl_.Decode(frame, cursor, context, 1);
	BitmapOfOptionalFlags = BitmapOfOptionalFlags_lcl_;
}
IeTransmissionRLC_Discard transmissionRLC_Discard_lcl_ = new IeTransmissionRLC_Discard();
{
	transmissionRLC_Discard_lcl_.Decode(frame, cursor, context);
	transmissionRLC_Discard = transmissionRLC_Discard_lcl_;
}
transmissionWindowSize = (TransmissionWindowSize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
timerRST = (TimerRST)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
max_RST = (MaxRST)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
	IePollingInfo OptionalpollingInfo_lcl_ = new IePollingInfo();
	{
		OptionalpollingInfo_lcl_.Decode(frame, cursor, context);
		OptionalpollingInfo = OptionalpollingInfo_lcl_;
	}
}

        }

    }
}
