using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  /// <summary>
  /// Decoder for TvpLteLasPdcpUlConfiguration (E-PDCP Configuration UL)
  /// </summary>  
  [DisplayName("E-PDCP Configuration UL")]
  [Serializable]
  [ParentMessage(1437, typeof(TvpMessage))]
  [Message(MessageIdentity.DecoderS2000TvpLteLasPdcpUlConfiguration)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TvpLteLasPdcpUlConfiguration : TvpMessage
  {
    internal List<IeLtePdcpConfiguration> m_optionalPdcpConfigurations;
    internal List<IeLtePdcpUlRBInfo> m_optionalPdcpUlRBInfo;
    internal List<IeLtePdcpEpsRBMapping> m_optionalPdcpEpsRBMapping;
    private IeLtePdcpUlInfo m_optionalstate;

    /// <see cref="Message.IdentifyMessage"/>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
                                                 Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,
                                              typeof(TvpLteLasPdcpUlConfiguration));
    }

    /// <see cref="Message.CreateMessage"/>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpLteLasPdcpUlConfiguration(identity, data);
    }

    /// <summary>
    /// Creates new TvpLteLasPdcpUlConfiguration
    /// </summary>
    protected TvpLteLasPdcpUlConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) { }

    public ReadOnlyCollection<IeLtePdcpConfiguration> OptionalPdcpConfigurations
    {
      get
      {
        return (m_optionalPdcpConfigurations == null ? null : new ReadOnlyCollection<IeLtePdcpConfiguration>(m_optionalPdcpConfigurations));
      }
    }

    public IeLtePdcpUlInfo Optionalstate
    {
      get { return m_optionalstate; }
      internal set
      {
        m_optionalstate = value;
        return;
      }
    }

    public ReadOnlyCollection<IeLtePdcpUlRBInfo> OptionalPdcpUlRBInfo
    {
      get
      {
        return (m_optionalPdcpUlRBInfo == null ? null : new ReadOnlyCollection<IeLtePdcpUlRBInfo>(m_optionalPdcpUlRBInfo));
      }
    }

    public ReadOnlyCollection<IeLtePdcpEpsRBMapping> OptionalPdcpEpsRBMapping
    {
      get
      {
        return (m_optionalPdcpEpsRBMapping == null ? null : new ReadOnlyCollection<IeLtePdcpEpsRBMapping>(m_optionalPdcpEpsRBMapping));
      }
    }

    /// <see cref="Message.DecodeMessage"/>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      Boolean bRetVal = false;
      do
      {
        if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
        {
          if (m_optionalPdcpConfigurations == null) m_optionalPdcpConfigurations = new List<IeLtePdcpConfiguration>();
          IeLtePdcpConfiguration elem = new IeLtePdcpConfiguration();
          elem.Decode(frame, cursor, context);
          m_optionalPdcpConfigurations.Add(elem);
        }
        else if (Optionalstate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
        {
          IeLtePdcpUlInfo state = new IeLtePdcpUlInfo();
          state.Decode(frame, cursor, context);
          this.Optionalstate = state;
        }
        else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
        {
          if (OptionalPdcpUlRBInfo == null) m_optionalPdcpUlRBInfo = new List<IeLtePdcpUlRBInfo>();
          IeLtePdcpUlRBInfo elem = new IeLtePdcpUlRBInfo();
          elem.Decode(frame, cursor, context);
          m_optionalPdcpUlRBInfo.Add(elem);
        }
        else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
        {
          if (OptionalPdcpEpsRBMapping == null) m_optionalPdcpEpsRBMapping = new List<IeLtePdcpEpsRBMapping>();
          IeLtePdcpEpsRBMapping elem = new IeLtePdcpEpsRBMapping();
          elem.Decode(frame, cursor, context);
          m_optionalPdcpEpsRBMapping.Add(elem);
        }
        else bRetVal = true;
      }
      while (!bRetVal);
    }
  }
}
