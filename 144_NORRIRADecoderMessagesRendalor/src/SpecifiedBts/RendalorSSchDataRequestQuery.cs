/*
 * Represents a query message that has no fields of its own; it is registered under a parent
 * request type by a byte prefix. Its two static hooks let the framework build instances from a raw
 * frame, and no decoding override is defined.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
   [Message(RendalorMessageIdentity.RENDALOR_S_SCH_DATA_REQUEST_QUERY)]
   [System.ComponentModel.DisplayName("Specified Sch Data Request Query")]
   [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'Y', (byte)'?' }, typeof(RendalorRequest))]
   [Serializable]
   public class RendalorSSchDataRequestQuery : RendalorRequest
   {
      // Only forwards to the base request; no fields exist here, so nothing waits to be decoded.
      protected RendalorSSchDataRequestQuery(MessageIdentity identity, Frame data)
         : base(identity, data) 
      {}

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters are not used but the signature must be this way")]
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         // The cursor and context are ignored; the type passed to InternalCreateMessage selects
         // this class.
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSSchDataRequestQuery));
      }

      protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
      {
         // Factory for this type; the frame is stored by the base and not inspected here.
         return new RendalorSSchDataRequestQuery(identity, data);
      }
   }
}
