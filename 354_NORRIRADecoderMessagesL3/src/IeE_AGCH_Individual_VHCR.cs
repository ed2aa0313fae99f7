using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeE_AGCH_Individual_VHCR
  {
    public byte tS_number 
    { 
      get;
      internal set;
    }

    public DL_TS_ChannelisationCode_VHCR channelisation_code 
    { 
      get;
      internal set;
    }

    public IeMidambleShiftAndBurstType_EDCH midambleShiftAndBurstType 
    { 
      get;
      internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //62077|  IE-E-AGCH-Individual-VHCR ::= SEQUENCE
      //62078|            tS-number TimeSlot,
      tS_number = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 );
      //62079|            channelisation-code DL-TS-ChannelisationCode-VHCR,
      int tmpchannelisation_code = (int) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
      channelisation_code = ((DL_TS_ChannelisationCode_VHCR) tmpchannelisation_code);
      //62080|            midambleShiftAndBurstType MidambleShiftAndBurstType-EDCH
      var tmpmidambleShiftAndBurstType = new IeMidambleShiftAndBurstType_EDCH();
      tmpmidambleShiftAndBurstType.Decode(frame, cursor, context);
      midambleShiftAndBurstType = tmpmidambleShiftAndBurstType;
    }
  }
}
