using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
  [Serializable]
  [MessageIdentification.Message(MessageIdentity.TupL2RlcAmControl)]
  [MessageIdentification.ParentMessage(false, typeof(TupWcdmaModeReport))]
  [MessageIdentification.MessagePath("Layer 2 Messages;WCDMA")]
  [DisplayName("RLC AM Control")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class L2RlcAmControl : TupWcdmaModeReport
  {
    private IeL2_RlcAmControl_Contents m_rlcAmControl_Contents;
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data,typeof(L2RlcAmControl));
    }
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
    {
      return new L2RlcAmControl(identity, data);
    }
    protected L2RlcAmControl(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    public IeL2_RlcAmControl_Contents rlcAmControl_Contents
    { 
      get
      {
        return m_rlcAmControl_Contents;
      }
      internal set
      {
        m_rlcAmControl_Contents = value;
      }
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage (frame, cursor, context);
      IeL2_RlcAmControl_Contents tempIe = new IeL2_RlcAmControl_Contents();
      tempIe.Decode(frame, cursor, context);
      rlcAmControl_Contents = tempIe;
    }
  }
}
