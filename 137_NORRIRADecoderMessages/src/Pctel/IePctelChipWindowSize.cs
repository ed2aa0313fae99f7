using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePctelChipWindowSize
  {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagCDMA
    {
      private byte halfChipResolution;

      private byte pilotWindowMode;

      private byte pilotWindowLength;

      public byte HalfChipResolution
      {
        get
        {
          return this.halfChipResolution;
        }
        internal set
        {
          this.halfChipResolution = value;
        }
      }

      public byte PilotWindowMode
      {
        get
        {
          return this.pilotWindowMode;
        }
        internal set
        {
          this.pilotWindowMode = value;
        }
      }

      public byte PilotWindowLength
      {
        get
        {
          return this.pilotWindowLength;
        }
        internal set
        {
          this.pilotWindowLength = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        byte[] bytes = new byte[2];
        Cursor bitCursor = new Cursor<byte>(16, true);
        bytes[0] = (byte)(raw >> 8 & 255);
        bytes[1] = (byte)(raw & 255);
        this.HalfChipResolution = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
        bitCursor.Move(5);
        this.PilotWindowMode = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
        bitCursor.Move(1);
        this.PilotWindowLength = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 7);
      }

      public TagCDMA()
      {
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEVDO
    {
      private byte windowSearch;

      private byte pilotWindowMode;

      private byte pilotWindowLength;

      public byte WindowSearch
      {
        get
        {
          return this.windowSearch;
        }
        internal set
        {
          this.windowSearch = value;
        }
      }

      public byte PilotWindowMode
      {
        get
        {
          return this.pilotWindowMode;
        }
        internal set
        {
          this.pilotWindowMode = value;
        }
      }

      public byte PilotWindowLength
      {
        get
        {
          return this.pilotWindowLength;
        }
        internal set
        {
          this.pilotWindowLength = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        uint raw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        byte[] bytes = new byte[2];
        Cursor bitCursor = new Cursor<byte>(16, true);
        bytes[0] = (byte)(raw >> 8 & 255);
        bytes[1] = (byte)(raw & 255);
        bitCursor.Move(4);
        this.WindowSearch = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
        this.PilotWindowMode = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 2);
        bitCursor.Move(1);
        this.PilotWindowLength = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 7);
      }

      public TagEVDO()
      {
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagWCDMA
    {
      private ushort chipWindowSize;

      public ushort ChipWindowSize
      {
        get
        {
          return this.chipWindowSize;
        }
        internal set
        {
          this.chipWindowSize = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.ChipWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      }

      public TagWCDMA()
      {
      }
    }

    private IePctelChipWindowSize.TagCDMA optionalCdma;

    private IePctelChipWindowSize.TagEVDO optionalEvdo;

    private IePctelChipWindowSize.TagWCDMA optionalWcdma;

    public IePctelChipWindowSize.TagCDMA OptionalCDMA
    {
      get
      {
        return this.optionalCdma;
      }
      internal set
      {
        this.optionalCdma = value;
      }
    }

    public IePctelChipWindowSize.TagEVDO OptionalEVDO
    {
      get
      {
        return this.optionalEvdo;
      }
      internal set
      {
        this.optionalEvdo = value;
      }
    }

    public IePctelChipWindowSize.TagWCDMA OptionalWCDMA
    {
      get
      {
        return this.optionalWcdma;
      }
      internal set
      {
        this.optionalWcdma = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, PctelProtocolCodes Protocol)
    {
      if (Protocol == PctelProtocolCodes.Is95 || Protocol == PctelProtocolCodes.Is2000)
      {
        IePctelChipWindowSize.TagCDMA cdma = new IePctelChipWindowSize.TagCDMA();
        cdma.Decode(frame, cursor, context);
        this.OptionalCDMA = cdma;
        return;
      }
      if (Protocol == PctelProtocolCodes.Is856Evdo)
      {
        IePctelChipWindowSize.TagEVDO evdo = new IePctelChipWindowSize.TagEVDO();
        evdo.Decode(frame, cursor, context);
        this.OptionalEVDO = evdo;
        return;
      }
      IePctelChipWindowSize.TagWCDMA wcdma = new IePctelChipWindowSize.TagWCDMA();
      wcdma.Decode(frame, cursor, context);
      this.OptionalWCDMA = wcdma;
    }

    public IePctelChipWindowSize()
    {
    }
  }
}
