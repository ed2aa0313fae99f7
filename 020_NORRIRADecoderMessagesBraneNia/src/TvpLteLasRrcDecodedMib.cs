using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  /// <summary>
  /// Decoder for TvpLteLasRrcDecodedMib (E-RRC Decoded MIB)
  /// </summary>  
  [DisplayName("E-RRC Decoded MIB")]
  [Serializable]
  [ParentMessage(1356, typeof(TvpMessage))]
  [Message(MessageIdentity.DecoderS2000TvpLteLasRrcDecodedMib)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class TvpLteLasRrcDecodedMib : TvpMessage
  {

    private IeDecodedMibData m_optionaldecodedMibData;

    /// <see cref="Message.IdentifyMessage"/>
    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
                                                 Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,
                                        typeof(TvpLteLasRrcDecodedMib));
    }

    /// <see cref="Message.CreateMessage"/>
    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new TvpLteLasRrcDecodedMib(identity, data);
    }

    /// <summary>
    /// Creates new TvpLteLasRrcDecodedMib
    /// </summary>
    protected TvpLteLasRrcDecodedMib(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) { }

    public IeDecodedMibData OptionaldecodedMibData
    {
      get { return m_optionaldecodedMibData; }
      internal set
      {
        m_optionaldecodedMibData = value;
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
        if (OptionaldecodedMibData == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
        {
          IeDecodedMibData decodedMibData = new IeDecodedMibData();
          decodedMibData.Decode(frame, cursor, context);
          this.OptionaldecodedMibData = decodedMibData;
        }
        else bRetVal = true;
      }
      while (!bRetVal);
    }
  }
}
