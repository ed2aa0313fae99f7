using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeStreamingTargetFile
  {
    byte streamingTargetFileLength; public byte length { get { return streamingTargetFileLength; } internal set { streamingTargetFileLength = value; } }
    NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit streamingTargetFileUrl; public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit streamingTargetFile { get { return streamingTargetFileUrl; } internal set { streamingTargetFileUrl = value; } }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      if ((length < 1) || (length > 101))
      {
        context.AddRangeFaultWarning(Literals.O, (object)length, Literals.RangeMinMax, cursor.BitPosition - 8, cursor.BitPosition - 1);
      }

      NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieStreamingTargetFileUrl = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
      ieStreamingTargetFileUrl.Decode(frame, cursor, context, (ushort)length);
      streamingTargetFile = ieStreamingTargetFileUrl;
    }
  }
}
