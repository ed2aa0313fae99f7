/*
 * Decodes a command that carries one register value as a decimal text argument. The static hooks
 * build the message from a raw frame, and the public getter calls the inherited DecodeMessage
 * before returning the value. OnDecodeMessage reads a single argument from the cursor after the
 * base decode has run, and converts it to a short only when the argument is present.
 */
using System;
using System.Globalization;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation
{
   [Serializable]
   [Message(RendalorMessageIdentity.RENDALOR_END_STATUS_REGISTER_ENABLE_COMMAND)]
   [System.ComponentModel.DisplayName("End Status Enable Register Command")]
   [ParentMessage(new byte[] { (byte)'E', (byte)'S', (byte)'E', (byte)'2' }, typeof(RendalorRequest))]
   public class RendalorEndStatusEnableRegisterCommand : RendalorRequest
   {
      // Holds zero until a decode sets it, and stays zero if the frame has no argument.
      private short endStatusEnableRegister;

      public short EndStatusEnableRegister
      {
         get
         {
            DecodeMessage();
            return this.endStatusEnableRegister;
         }
         internal set
         {
            this.endStatusEnableRegister = value;
         }
      }

      protected RendalorEndStatusEnableRegisterCommand(MessageIdentity identity, Frame data)
         : base(identity, data)
      {
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
      protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         // The cursor and context are unused; the type argument selects this command class.
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorEndStatusEnableRegisterCommand));
      }

      protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new RendalorEndStatusEnableRegisterCommand(identity, data);
      }

      protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
      {
         // The base decode runs first, so the argument is read from wherever it leaves the cursor.
         base.OnDecodeMessage(frame, cursor);
         // parse the frame
         byte[] parameters = MessageParser.GetNextArgument(frame.Data, cursor);
         // A missing argument is not an error; the register simply keeps its current value.
         if (parameters != null)
         {
            string regString = Encoding.ASCII.GetString(parameters);
            // For example, the text 255 gives 255. Text above 32767 throws an OverflowException,
            // and non-numeric text throws a FormatException.
            this.endStatusEnableRegister = short.Parse(regString, CultureInfo.InvariantCulture);
         }
      }
   }
}
