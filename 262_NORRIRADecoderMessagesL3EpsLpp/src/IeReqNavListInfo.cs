using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
  [Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeReqNavListInfo
  {
    private byte aex;
    public byte ellipsis
    {
      get
      {
        return this.aex;
      }
      internal set
      {
        this.aex = value;
      }
    }
    private IeAsn1OptionalBitmap aey;
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get
      {
        return this.aey;
      }
      internal set
      {
        this.aey = value;
      }
    }
    private ReadOnlyCollection<byte> m__BitStringArray_svReqList;
    public ReadOnlyCollection<byte> _BitStringArray_svReqList
    {
      get
      {
        if (this.m__BitStringArray_svReqList == null)
        {
          this.m__BitStringArray_svReqList = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return this.m__BitStringArray_svReqList;
      }
      internal set
      {
        this.m__BitStringArray_svReqList = value;
      }
    }
    private TagclockModelID_PrefList aez;
    public TagclockModelID_PrefList OptionalclockModelID_PrefList
    {
      get
      {
        return this.aez;
      }
      internal set
      {
        this.aez = value;
      }
    }
    private TagorbitModelID_PrefList afa;
    public TagorbitModelID_PrefList OptionalorbitModelID_PrefList
    {
      get
      {
        return this.afa;
      }
      internal set
      {
        this.afa = value;
      }
    }
    private byte? afb;
    public byte? OptionaladdNavparamReq
    {
      get
      {
        return this.afb;
      }
      internal set
      {
        this.afb = value;
      }
    }
    private TagExtension afc;
    public TagExtension OptionalExtension
    {
      get
      {
        return this.afc;
      }
      internal set
      {
        this.afc = value;
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      {
        IeAsn1OptionalBitmap item = new IeAsn1OptionalBitmap();
        item.Decode(frame, cursor, context, 3);
        this.BitmapOfOptionalFlags = item;
      }
      {
        List<byte> item = new List<byte>(Convert.ToInt32(64));
        for (int i = 0; i < 64; i++)
        {
          item.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
        this._BitStringArray_svReqList = new ReadOnlyCollection<byte>(item);
      }
      if (true == this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        TagclockModelID_PrefList item = new TagclockModelID_PrefList();
        item.Decode(frame, cursor, context);
        this.OptionalclockModelID_PrefList = item;
      }
      if (true == this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        TagorbitModelID_PrefList item = new TagorbitModelID_PrefList();
        item.Decode(frame, cursor, context);
        this.OptionalorbitModelID_PrefList = item;
      }
      if (true == this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        this.OptionaladdNavparamReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
      if (1 == this.ellipsis)
      {
        TagExtension item = new TagExtension();
        item.Decode(frame, cursor, context);
        this.OptionalExtension = item;
      }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagclockModelID_PrefList
    {
      private byte afd;
      public byte _sequence_1_size
      {
        get
        {
          return this.afd;
        }
        internal set
        {
          this.afd = value;
        }
      }
      private ReadOnlyCollection<byte> m__sequence_1;
      public ReadOnlyCollection<byte> _sequence_1
      {
        get
        {
          if (this.m__sequence_1 == null)
          {
            this.m__sequence_1 = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return this.m__sequence_1;
        }
        internal set
        {
          this.m__sequence_1 = value;
        }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        List<byte> item = new List<byte>(Convert.ToInt32(((uint)_sequence_1_size <= 8) ? _sequence_1_size : 8));
        for (int i = 0; i < 8; i++)
        {
          if (i >= _sequence_1_size) break;
          item.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
        }
        this._sequence_1 = new ReadOnlyCollection<byte>(item);
      }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagorbitModelID_PrefList
    {
      private byte afe;
      public byte _sequence_2_size
      {
        get
        {
          return this.afe;
        }
        internal set
        {
          this.afe = value;
        }
      }
      private ReadOnlyCollection<byte> m__sequence_2;
      public ReadOnlyCollection<byte> _sequence_2
      {
        get
        {
          if (this.m__sequence_2 == null)
          {
            this.m__sequence_2 = new ReadOnlyCollection<byte>(new List<byte>());
          }
          return this.m__sequence_2;
        }
        internal set
        {
          this.m__sequence_2 = value;
        }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this._sequence_2_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        List<byte> item = new List<byte>(Convert.ToInt32(((uint)_sequence_2_size <= 8) ? _sequence_2_size : 8));
        for (int i = 0; i < 8; i++)
        {
          if (i >= _sequence_2_size) break;
          item.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));
        }
        this._sequence_2 = new ReadOnlyCollection<byte>(item);
      }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagExtension
    {
      private IeAsn1NormallySmallNonNegativeWholeNumber aff;
      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
      {
        get
        {
          return this.aff;
        }
        internal set
        {
          this.aff = value;
        }
      }
      private IeAsn1OptionalBitmap afg;
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
      {
        get
        {
          return this.afg;
        }
        internal set
        {
          this.afg = value;
        }
      }
      private IeAsn1PerUnknownExtensionAddition afh;
      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
      {
        get
        {
          return this.afh;
        }
        internal set
        {
          this.afh = value;
        }
      }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        {
          IeAsn1NormallySmallNonNegativeWholeNumber item = new IeAsn1NormallySmallNonNegativeWholeNumber();
          item.Decode(frame, cursor, context);
          this.BitmapLength = item;
        }
        {
          IeAsn1OptionalBitmap item = new IeAsn1OptionalBitmap();
          item.Decode(frame, cursor, context, BitmapLength.Value + 1);
          this.BitmapOfOptionalFlagsExtension = item;
        }
        {
          IeAsn1PerUnknownExtensionAddition item = new IeAsn1PerUnknownExtensionAddition();
          item.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
          this.UnknownExtensionAddition = item;
        }
      }
    }
  }
}
