/*
 * Base for frames that report an error: it adds one ErrorCause to the frame's binary form, stored
 * as a cause identity, a details string and a sub-cause. Deserialize, Serialize and SerializeSize
 * each call the base first, so these fields always come after the base fields, and the three
 * members must stay in step in both order and size.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   using System.IO;

   using NORRIRA.IdentityRepository;
   using NORRIRA.DataModel;
   using NORRIRA.Business;
   using Properties;
   
   [Serializable]
   public abstract class DataObjectErrorFrame : DataObjectFrame
   {
      private ErrorCause error;

      protected DataObjectErrorFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, ErrorCause error)
         : base(producerIdentity, messageIdentity)
      {
         this.Error = error;
      }

      public ErrorCause Error
      {
         get
         {
            return this.error;
         }
         internal set
         {
            this.error = value;
         }
      }

      protected override void Deserialize(Stream input, Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);
         // The reader is not disposed, because disposing a BinaryReader closes the stream that the
         // base and the caller still use.
         BinaryReader reader = new BinaryReader(input);
         if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
         {
            ErrorCauseIdentity errorCauseIdentity = (ErrorCauseIdentity)reader.ReadInt32();
            string errorDetails = ObjectFrameSerializationHelper.DeserializeString(input);
            int errorSubCause = reader.ReadInt32();
            this.Error = new ErrorCause(errorCauseIdentity, errorDetails, errorSubCause);
         }
         else
         {
            throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
         }
      }
        
      protected override void Serialize(Stream output)
      {
         base.Serialize(output);
         BinaryWriter writer = new BinaryWriter(output);
         // Error must be non-null here, because its members are read directly.
         writer.Write((Int32)this.Error.Identity);
         ObjectFrameSerializationHelper.Serialize(output, this.Error.Details);
         writer.Write(this.Error.SubCause);
      }

      protected override int SerializeSize
      {
         get
         {
            // Four bytes for the cause, the helper's size for the details string and four bytes
            // for the sub-cause; this must equal what Serialize writes.
            return
               base.SerializeSize +
               sizeof(Int32) + // error cause
               ObjectFrameSerializationHelper.SerializeSize(this.Error.Details) +
               sizeof(Int32);
         }
      }
   }
}
