using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeDL_CCTrCh_r7
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
    { 
      get;
      internal set;
    }

    public IeTFCS_IdentityPlain Optionaltfcs_ID 
    { 
      get;
      internal set;
    }

    public IeTimeInfo timeInfo 
    { 
      get;
      internal set;
    }

    public IeCommonTimeslotInfo OptionalcommonTimeslotInfo 
    { 
      get;
      internal set;
    }

    public byte _choice_2 
    { 
      get;
      internal set;
    }

    public Tagtdd384 Optionaltdd384 
    { 
      get;
      internal set;
    }

    public Tagtdd768 Optionaltdd768 
    { 
      get;
      internal set;
    }

    public Tagtdd128 Optionaltdd128 
    { 
      get;
      internal set;
    }

    public IeUL_CCTrChTPCList Optionalul_CCTrChTPCList 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
      BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var tmptfcs_ID = new IeTFCS_IdentityPlain();
        tmptfcs_ID.Decode(frame, cursor, context);
        Optionaltfcs_ID = tmptfcs_ID;
      }
      var tmptimeInfo = new IeTimeInfo();
      tmptimeInfo.Decode(frame, cursor, context);
      timeInfo = tmptimeInfo;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var tmpcommonTimeslotInfo = new IeCommonTimeslotInfo();
        tmpcommonTimeslotInfo.Decode(frame, cursor, context);
        OptionalcommonTimeslotInfo = tmpcommonTimeslotInfo;
      }
      _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
      switch ( _choice_2 )
      {
        case 0:
          {
            var tottmp = new Tagtdd384();
            tottmp.Decode(frame, cursor, context);
            Optionaltdd384 = tottmp;
			    break;
          }
		case 1:
          {
            var sattmp = new Tagtdd768();
            sattmp.Decode(frame, cursor, context);
            Optionaltdd768 = sattmp;
			    break;
          }
		case 2:
          {
            var sattmp = new Tagtdd128();
            sattmp.Decode(frame, cursor, context);
            Optionaltdd128 = sattmp;
			    break;
          }
	    }
	    if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var tmpul_CCTrChTPCList = new IeUL_CCTrChTPCList();
        tmpul_CCTrChTPCList.Decode(frame, cursor, context);
        Optionalul_CCTrChTPCList = tmpul_CCTrChTPCList;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class Tagtdd384
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 
      { 
        get;
        internal set;
      }

      public IeDownlinkTimeslotsCodes_r7 Optionaldl_CCTrCH_TimeslotsCodes 
      { 
        get;
        internal set;
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var tmpBitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
        tmpBitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagstdd384 = tmpBitmapOfOptionalFlagstdd384;
        if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
        {
          var tmpdl_CCTrCH_TimeslotsCodes = new IeDownlinkTimeslotsCodes_r7();
          tmpdl_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
          Optionaldl_CCTrCH_TimeslotsCodes = tmpdl_CCTrCH_TimeslotsCodes;
        }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class Tagtdd768
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 
      { 
        get;
        internal set;
      }

      public IeDownlinkTimeslotsCodes_VHCR Optionaldl_CCTrCH_TimeslotsCodes 
      { 
        get;
        internal set;
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var tmpBitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
        tmpBitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagstdd768 = tmpBitmapOfOptionalFlagstdd768;
        if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
        {
          var tmpdl_CCTrCH_TimeslotsCodes = new IeDownlinkTimeslotsCodes_VHCR();
          tmpdl_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
          Optionaldl_CCTrCH_TimeslotsCodes = tmpdl_CCTrCH_TimeslotsCodes;
        }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class Tagtdd128
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 
      { 
        get;
        internal set;
      }

      public IeDownlinkTimeslotsCodes_LCR_r4 Optionaldl_CCTrCH_TimeslotsCodes 
      { 
        get;
        internal set;
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        var tmpBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
        tmpBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagstdd128 = tmpBitmapOfOptionalFlagstdd128;
        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
        {
          var tmpdl_CCTrCH_TimeslotsCodes = new IeDownlinkTimeslotsCodes_LCR_r4();
          tmpdl_CCTrCH_TimeslotsCodes.Decode(frame, cursor, context);
          Optionaldl_CCTrCH_TimeslotsCodes = tmpdl_CCTrCH_TimeslotsCodes;
        }
      }
    }
  }
}
