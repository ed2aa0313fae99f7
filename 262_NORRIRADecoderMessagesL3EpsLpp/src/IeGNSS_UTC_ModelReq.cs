using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeGNSS_UTC_ModelReq
  {
    private byte m_ellipsis;
    private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
    private byte? m_OptionalmodelID;
    private IeGNSS_UTC_ModelReq.TagExtension m_OptionalExtension;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagExtension
    {
      private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
      private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
      private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

      public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
      {
        get
        {
          return m_BitmapLength;
        }

        internal set
        {
          m_BitmapLength = value;
        }
      }

      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
      {
        get
        {
          return m_BitmapOfOptionalFlagsExtension;
        }

        internal set
        {
          m_BitmapOfOptionalFlagsExtension = value;
        }
      }

      public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
      {
        get
        {
          return m_UnknownExtensionAddition;
        }

        internal set
        {
          m_UnknownExtensionAddition = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
        length.Decode(frame, cursor, context);
        BitmapLength = length;
        IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
        bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
        BitmapOfOptionalFlagsExtension = bitmap;
        IeAsn1PerUnknownExtensionAddition addition = new IeAsn1PerUnknownExtensionAddition();
        addition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
        UnknownExtensionAddition = addition;
      }
    }

    public byte ellipsis
    {
      get
      {
        return m_ellipsis;
      }

      internal set
      {
        m_ellipsis = value;
      }
    }

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get
      {
        return m_BitmapOfOptionalFlags;
      }

      internal set
      {
        m_BitmapOfOptionalFlags = value;
      }
    }

    public byte? OptionalmodelID
    {
      get
      {
        return m_OptionalmodelID;
      }

      internal set
      {
        m_OptionalmodelID = value;
      }
    }

    public IeGNSS_UTC_ModelReq.TagExtension OptionalExtension
    {
      get
      {
        return m_OptionalExtension;
      }

      internal set
      {
        m_OptionalExtension = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

      IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
      bitmap.Decode(frame, cursor, context, 1);
      BitmapOfOptionalFlags = bitmap;

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        OptionalmodelID = new byte?((byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1));

      if (ellipsis == 1)
      {
        IeGNSS_UTC_ModelReq.TagExtension obj;
        obj = new IeGNSS_UTC_ModelReq.TagExtension();
        obj.Decode(frame, cursor, context);
        OptionalExtension = obj;
      }
    }
  }
}
