using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IePritatroGprs_MCS_CS
  {
    private IePritatroGprs_MCS_CS.TagEDGE optionalEdge;
    private IePritatroGprs_MCS_CS.TagGPRS optionalGprs;
    private IePritatroGprs_MCS_CS.TagINVALID optionalInvalid;

    public IePritatroGprs_MCS_CS.TagEDGE OptionalEDGE
    {
      get
      {
        return this.optionalEdge;
      }
      internal set
      {
        this.optionalEdge = value;
      }
    }

    public IePritatroGprs_MCS_CS.TagGPRS OptionalGPRS
    {
      get
      {
        return this.optionalGprs;
      }
      internal set
      {
        this.optionalGprs = value;
      }
    }

    public IePritatroGprs_MCS_CS.TagINVALID OptionalINVALID
    {
      get
      {
        return this.optionalInvalid;
      }
      internal set
      {
        this.optionalInvalid = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte BlockType)
    {
      switch (BlockType)
      {
        case 0:
          IePritatroGprs_MCS_CS.TagEDGE edge = new IePritatroGprs_MCS_CS.TagEDGE();
          edge.Decode(frame, cursor, context);
          this.OptionalEDGE = edge;
          break;
        case 1:
          IePritatroGprs_MCS_CS.TagGPRS gprs = new IePritatroGprs_MCS_CS.TagGPRS();
          gprs.Decode(frame, cursor, context);
          this.OptionalGPRS = gprs;
          break;
        default:
          IePritatroGprs_MCS_CS.TagINVALID invalid = new IePritatroGprs_MCS_CS.TagINVALID();
          invalid.Decode(frame, cursor, context);
          this.OptionalINVALID = invalid;
          break;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagEDGE
    {
      private byte mcs;

      public byte MCS
      {
        get
        {
          return this.mcs;
        }
        internal set
        {
          this.mcs = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.MCS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagGPRS
    {
      private byte cs;

      public byte CS
      {
        get
        {
          return this.cs;
        }
        internal set
        {
          this.cs = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.CS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagINVALID
    {
      private byte invalidValue;

      public byte invalid
      {
        get
        {
          return this.invalidValue;
        }
        internal set
        {
          this.invalidValue = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.invalid = 0;
        cursor.Move(4);
      }
    }
  }
}
