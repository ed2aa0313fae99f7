using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  /// <summary>
  /// Decoder for TvpLteLasRlcChannelBitrate (E-RLC Channel Bitrate)
  /// </summary>  
  [DisplayName("E-RLC Channel Bitrate")]
  [Serializable]
  [ParentMessage(1025, typeof(TvpMessage))]
  [Message(MessageIdentity.DecoderS2000TvpLteLasRlcChannelBitrate)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TvpLteLasRlcChannelBitrate : TvpMessage
  {

    private IeCollectionTime m_optionalCollectionTime;
    private IeLteRlcBitrate m_optionalRlcBitrate;
    private IeLteRlcUlStatistics m_optionalUlStatistics;
    private IeLteRlcDlStatistics m_optionalDlStatistics;
    private IeShowRemainingBits m_showRemainingBits;

    /// <see cref="Message.IdentifyMessage"/>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
                                                 Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,
                                            typeof(TvpLteLasRlcChannelBitrate));
    }

    /// <see cref="Message.CreateMessage"/>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpLteLasRlcChannelBitrate(identity, data);
    }

    /// <summary>
    /// Creates new TvpLteLasRlcChannelBitrate
    /// </summary>
    protected TvpLteLasRlcChannelBitrate(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) { }

    public IeCollectionTime OptionalCollectionTime
    {
      get { return m_optionalCollectionTime; }
      internal set
      {
        m_optionalCollectionTime = value;
        return;
      }
    }

    public IeLteRlcBitrate OptionalRlcBitrate
    {
      get { return m_optionalRlcBitrate; }
      internal set
      {
        m_optionalRlcBitrate = value;
        return;
      }
    }

    public IeLteRlcUlStatistics OptionalUlStatistics
    {
      get { return m_optionalUlStatistics; }
      internal set
      {
        m_optionalUlStatistics = value;
        return;
      }
    }

    public IeLteRlcDlStatistics OptionalDlStatistics
    {
      get { return m_optionalDlStatistics; }
      internal set
      {
        m_optionalDlStatistics = value;
        return;
      }
    }

    public IeShowRemainingBits ShowRemainingBits
    {
      get { return m_showRemainingBits; }
      internal set
      {
        m_showRemainingBits = value;
        return;
      }
    }

    /// <see cref="Message.DecodeMessage"/>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      Boolean bRetVal = false;
      do
      {
        if (OptionalCollectionTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
        {
          IeCollectionTime collectionTime = new IeCollectionTime();
          collectionTime.Decode(frame, cursor, context);
          this.OptionalCollectionTime = collectionTime;
        }
        else if (OptionalRlcBitrate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
        {
          IeLteRlcBitrate rlcBitrate = new IeLteRlcBitrate();
          rlcBitrate.Decode(frame, cursor, context);
          this.OptionalRlcBitrate = rlcBitrate;
        }
        else if (OptionalUlStatistics == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
        {
          IeLteRlcUlStatistics ulStatistics = new IeLteRlcUlStatistics();
          ulStatistics.Decode(frame, cursor, context);
          this.OptionalUlStatistics = ulStatistics;
        }
        else if (OptionalDlStatistics == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
        {
          IeLteRlcDlStatistics dlStatistics = new IeLteRlcDlStatistics();
          dlStatistics.Decode(frame, cursor, context);
          this.OptionalDlStatistics = dlStatistics;
        }
        else bRetVal = true;
      }
      while (!bRetVal);
      IeShowRemainingBits showRemainingBits = new IeShowRemainingBits();
      showRemainingBits.Decode(frame, cursor, context);
      this.ShowRemainingBits = showRemainingBits;
    }
  }
}
