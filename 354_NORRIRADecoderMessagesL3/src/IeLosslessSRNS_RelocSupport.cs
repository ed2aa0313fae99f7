using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeLosslessSRNS_RelocSupport
  {
    public byte _choice_2 
    { 
      get;
      internal set;
    }

    public MaxPDCP_SN_WindowSize? Optionalsupported 
    { 
      get;
      internal set;
    }

    public TagnotSupported OptionalnotSupported 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
      switch ( _choice_2 )
      {
        case 0:
          {
            var totmp=(int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            Optionalsupported = ((MaxPDCP_SN_WindowSize) totmp);

			break;
          }
        case 1:
          {
            var totmp = new TagnotSupported();
            totmp.Decode(frame, cursor, context);
            OptionalnotSupported = totmp;
			break;
          }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TagnotSupported
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
    }
  }
}
