using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
  /// Decoder for TvpLteLasRlcStateUl (E-RLC State UL)
  /// </summary>  
  [DisplayName("E-RLC State UL")]
  [Serializable]
  [ParentMessage(1037, typeof(TvpMessage))]
  [Message(MessageIdentity.DecoderS2000TvpLteLasRlcStateUl)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TvpLteLasRlcStateUl : TvpMessage
  {
    internal List<IeLteUlAmRb> m_optionalAmRb;
    internal List<IeLteUlUmRb> m_optionalUmRb;
    private IeLteRlcState m_optionalRlcState;
    private IeShowRemainingBits m_showRemainingBits;

    /// <see cref="Message.IdentifyMessage"/>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
                                                 Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,
                                     typeof(TvpLteLasRlcStateUl));
    }

    /// <see cref="Message.CreateMessage"/>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpLteLasRlcStateUl(identity, data);
    }

    /// <summary>
    /// Creates new TvpLteLasRlcStateUl
    /// </summary>
    protected TvpLteLasRlcStateUl( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) { }

    public IeLteRlcState OptionalRlcState
    {
      get { return m_optionalRlcState; }
      internal set
      {
        m_optionalRlcState = value;
        return;
      }
    }

    public ReadOnlyCollection<IeLteUlAmRb> OptionalAmRb
    {
      get
      {
        return (m_optionalAmRb == null ? null : new ReadOnlyCollection<IeLteUlAmRb>(m_optionalAmRb));
      }
    }

    public ReadOnlyCollection<IeLteUlUmRb> OptionalUmRb
    {
      get
      {
        return (m_optionalUmRb == null ? null : new ReadOnlyCollection<IeLteUlUmRb>(m_optionalUmRb));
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
        if (OptionalRlcState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
        {
          IeLteRlcState rlcState = new IeLteRlcState();
          rlcState.Decode(frame, cursor, context);
          this.OptionalRlcState = rlcState;
        }
        else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
        {
          if (OptionalAmRb == null) m_optionalAmRb = new List<IeLteUlAmRb>();
          IeLteUlAmRb elem = new IeLteUlAmRb();
          elem.Decode(frame, cursor, context);
          m_optionalAmRb.Add(elem);
        }
        else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
        {
          if (OptionalUmRb == null) m_optionalUmRb = new List<IeLteUlUmRb>();
          IeLteUlUmRb elem = new IeLteUlUmRb();
          elem.Decode(frame, cursor, context);
          m_optionalUmRb.Add(elem);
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
