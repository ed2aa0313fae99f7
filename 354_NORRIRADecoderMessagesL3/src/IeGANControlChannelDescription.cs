using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGANControlChannelDescription
{
    public Byte Length { get; internal set; }

    public Byte MSCR { get; internal set; }

    public Byte ATT { get; internal set; }

    public Byte DTM { get; internal set; }

    public Byte GPRS { get; internal set; }

    public Byte ELTARIO { get; internal set; }

    public Byte ECMC { get; internal set; }

    public Byte Spare { get; internal set; }

    public IeT3212 T3212 { get; internal set; }

    public IeRoutingAreaCode rac { get; internal set; }

    public Byte Spare2 { get; internal set; }

    public Byte PSHO { get; internal set; }

    public Byte TREE_GECS { get; internal set; }

    public Byte PFCFM { get; internal set; }

    public Byte RE { get; internal set; }

    public Byte ECMP { get; internal set; }

    public Byte SGSNR { get; internal set; }

    public Byte AC_C15 { get; internal set; }

    public Byte AC_C14 { get; internal set; }

    public Byte AC_C13 { get; internal set; }

    public Byte AC_C12 { get; internal set; }

    public Byte AC_C11 { get; internal set; }

    public Byte AC_C10 { get; internal set; }

    public Byte AC_C09 { get; internal set; }

    public Byte AC_C08 { get; internal set; }

    public Byte AC_C07 { get; internal set; }

    public Byte AC_C06 { get; internal set; }

    public Byte AC_C05 { get; internal set; }

    public Byte AC_C04 { get; internal set; }

    public Byte AC_C03 { get; internal set; }

    public Byte AC_C02 { get; internal set; }

    public Byte AC_C01 { get; internal set; }

    public Byte AC_C00 { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        MSCR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        ATT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        DTM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        GPRS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        ELTARIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

        ECMC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        var _IeT3212 = new IeT3212();

        _IeT3212.Decode(frame, cursor, context);

        T3212 = _IeT3212;

        var _IeRoutingAreaCode = new IeRoutingAreaCode();

        _IeRoutingAreaCode.Decode(frame, cursor, context);

        rac = _IeRoutingAreaCode;

        Spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

        PSHO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        TREE_GECS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        PFCFM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        RE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        ECMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        SGSNR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C09 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C08 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C07 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C06 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C05 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C04 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C03 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C02 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C01 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        AC_C00 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	}
}

}
