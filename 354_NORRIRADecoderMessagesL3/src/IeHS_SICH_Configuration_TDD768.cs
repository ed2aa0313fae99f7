using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeHS_SICH_Configuration_TDD768
  {
    public IeTimeslotNumber timeslotNumber 
    { 
      get;
      internal set;
    }

    public DL_TS_ChannelisationCode_VHCR channelisationCode 
    { 
      get;
      internal set;
    }

    public byte _choice_2 
    { 
      get;
      internal set;
    }

    public TagdefaultMidamble OptionaldefaultMidamble 
    { 
      get;
      internal set;
    }

    public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift 
    { 
      get;
      internal set;
    }

    public MidambleConfigurationBurstType1and3 midambleconfiguration 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var tmptimeslotNumber = new IeTimeslotNumber();
      tmptimeslotNumber.Decode(frame, cursor, context);
      timeslotNumber = tmptimeslotNumber;
      int tmpchannelisationCode = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
      channelisationCode = ((DL_TS_ChannelisationCode_VHCR) tmpchannelisationCode);
      _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
      switch ( _choice_2 )
      {
		case 0:
		  {
            var tmpdefaultMidamble = new TagdefaultMidamble();
            tmpdefaultMidamble.Decode(frame, cursor, context);
            OptionaldefaultMidamble = tmpdefaultMidamble;
			break;
		  }
		case 1:
		  {
            var tmpueSpecificMidamblemidambleShift = new IeMidambleShiftLong();
            tmpueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
            OptionalueSpecificMidamblemidambleShift = tmpueSpecificMidamblemidambleShift;
			break;
		  }
	  }
      int tmpmidambleconfiguration = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
      midambleconfiguration = ((MidambleConfigurationBurstType1and3) tmpmidambleconfiguration);
    }

    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TagdefaultMidamble
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
    }
  }
}
