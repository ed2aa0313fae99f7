using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

 
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLLC_Header_UFrame
    {
public TagUL OptionalUL { get; internal set; }

public TagDL OptionalDL { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte cr)
{
    if (context.Direction == MessageDirection.UpLink)
    {
        TagUL optionalUL = new TagUL();
        optionalUL.Decode(frame, cursor, context, cr);
        this.OptionalUL = optionalUL;
    }
    else
    {
        TagDL optionalDL = new TagDL();
        optionalDL.Decode(frame, cursor, context, cr);
        this.OptionalDL = optionalDL;
    }
}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagUL
        {
public TagUL_CMD OptionalUL_CMD { get; internal set; }

public TagUL_RSP OptionalUL_RSP { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte cr)
{
    if (cr==0)
    {
        TagUL_CMD optionalUL_CMD = new TagUL_CMD();
        optionalUL_CMD.Decode(frame, cursor, context );
        this.OptionalUL_CMD = optionalUL_CMD;
    }
    else
    {
        TagUL_RSP optionalUL_RSP = new TagUL_RSP();
        optionalUL_RSP.Decode(frame, cursor, context );
        this.OptionalUL_RSP = optionalUL_RSP;
    }
}
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagUL_CMD
            {
public byte Poll { get; internal set; }

public byte UnnumberedCmd { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Poll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.UnnumberedCmd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagUL_RSP
            {
public byte Final { get; internal set; }

public byte UnnumberedRsp { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Final = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.UnnumberedRsp = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDL
        {
public TagDL_CMD OptionalDL_CMD { get; internal set; }

public TagDL_RSP OptionalDL_RSP { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte cr)
{
    if (cr==1)
    {
        TagDL_CMD optionalDL_CMD = new TagDL_CMD();
        optionalDL_CMD.Decode(frame, cursor, context );
        this.OptionalDL_CMD = optionalDL_CMD;
    }
    else
    {
        TagDL_RSP optionalDL_RSP = new TagDL_RSP();
        optionalDL_RSP.Decode(frame, cursor, context );
        this.OptionalDL_RSP = optionalDL_RSP;
    }
}
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDL_CMD
            {
public byte Poll { get; internal set; }

public byte UnnumberedCmd { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Poll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.UnnumberedCmd = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDL_RSP
            {
public byte Final { get; internal set; }

public byte UnnumberedRsp { get; internal set; }
public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    this.Final = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    this.UnnumberedRsp = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
}
            }
        }
    }
}
