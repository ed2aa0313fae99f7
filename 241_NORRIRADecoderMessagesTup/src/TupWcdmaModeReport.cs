/*
 * Serves as the shared base for the WCDMA-mode report messages in this document, which all derive
 * from it and call its DecodeMessage before reading their own fields. It adds no fields and passes
 * decoding straight to TupBaseMessage.
 */
using System;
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
  [MessageIdentification.Message(MessageIdentity.E_TupWcdmaModeReport)]
  [MessageIdentification.ParentMessage(false, typeof(TupBaseMessage))]
  public partial class TupWcdmaModeReport : TupBaseMessage
  {
      protected TupWcdmaModeReport(MessageIdentity identity, Frame data) : base(identity, data) { }
    protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
      // Returns no message here; each derived report has its own IdentifyMessage that creates its
      // specific type.
      return null;
    }
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame)
    {
      return new TupWcdmaModeReport(identity, frame);
    }
    
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // Derived reports call this first, so any base fields are read before their own content.
      base.DecodeMessage (frame, cursor, context);
    }
    
  }
}
