using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeT_SLOT_DESC
  {
    private IeT_TIMESLOT_NUMBER m_timeslotNumber;
    private byte m_uplinkAssigned;
    private byte m_downlinkAssigned;
    private byte m_channelSetNumber;
    private IeT_CHANNEL_MODE m_channelMode;

    public IeT_TIMESLOT_NUMBER timeslotNumber
    {
      get
      {
        return this.m_timeslotNumber;
      }
      internal set
      {
        this.m_timeslotNumber = value;
      }
    }

    public byte uplinkAssigned
    {
      get
      {
        return this.m_uplinkAssigned;
      }
      internal set
      {
        this.m_uplinkAssigned = value;
      }
    }

    public byte downlinkAssigned
    {
      get
      {
        return this.m_downlinkAssigned;
      }
      internal set
      {
        this.m_downlinkAssigned = value;
      }
    }

    public byte channelSetNumber
    {
      get
      {
        return this.m_channelSetNumber;
      }
      internal set
      {
        this.m_channelSetNumber = value;
      }
    }

    public IeT_CHANNEL_MODE channelMode
    {
      get
      {
        return this.m_channelMode;
      }
      internal set
      {
        this.m_channelMode = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeT_TIMESLOT_NUMBER ietTimeslotNumber = new IeT_TIMESLOT_NUMBER();
      ietTimeslotNumber.Decode(frame, cursor, context);
      this.timeslotNumber = ietTimeslotNumber;
      this.uplinkAssigned = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.downlinkAssigned = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.channelSetNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      IeT_CHANNEL_MODE ietChannelMode = new IeT_CHANNEL_MODE();
      ietChannelMode.Decode(frame, cursor, context);
      this.channelMode = ietChannelMode;
    }
  }
}
