/*
 * Represents a query message with no payload fields, registered under a parent request type by a
 * five-byte prefix. The static IdentifyMessage and CreateMessage hooks are its only logic: they
 * build an instance from a raw frame. There is no decoding override, so the base class handles
 * everything about the frame.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation
{
   [Serializable]
   [Message(RendalorMessageIdentity.RENDALOR_END_STATUS_REGISTER_QUERY)]
   [System.ComponentModel.DisplayName("End Status Register Query")]
   [ParentMessage(new byte[] { (byte)'E', (byte)'S', (byte)'R', (byte)'2', (byte)'?' }, typeof(RendalorRequest))]
   public class RendalorEndStatusRegisterQuery : RendalorRequest
   {
      // Only passes the identity and frame to the base request; this class holds no state of its
      // own.
      protected RendalorEndStatusRegisterQuery(MessageIdentity identity, Frame data)
         : base(identity, data)
      {
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         // The cursor and context are not read; passing this class's type tells the manager which
         // message to create.
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorEndStatusRegisterQuery));
      }

      protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
      {
         // Factory that builds the query without parsing its frame.
         return new RendalorEndStatusRegisterQuery(identity, data);
      }
   }
}
