/*
 * Base for frames that report a byte count for a period. It holds the Payload as a FileSize and
 * stores it after the base frame fields as one unsigned 32-bit byte count. The shorter constructor
 * uses CurrentVersion as the highest supported version.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   using System.IO;

   using NORRIRA.DataModel;
   using NORRIRA.Business;
   using NORRIRA.IdentityRepository;
   using Properties;
   
   [Serializable]
   public abstract class DataPeriodicFrame : DataObjectFrame
   {
      private FileSize bytesPeriod;

      public FileSize Payload
      {
         get
         {
            return this.bytesPeriod; 
         }

         protected set
         {
            this.bytesPeriod = value;
         }
      }
      
      protected DataPeriodicFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, System.Version highestSupportedVersion, FileSize payload)
         : base(producerIdentity, messageIdentity, highestSupportedVersion)
      {
         this.Payload = payload;
      }
      
      protected DataPeriodicFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, FileSize payload)
         : this(producerIdentity, messageIdentity, CurrentVersion, payload)
      {
      }
      
      protected override void Deserialize(Stream input, Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);
         BinaryReader reader = new BinaryReader(input);
         if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
         {
            // The stored count is always read back in bytes, whatever unit the payload had when it
            // was written.
            this.Payload = new FileSize(reader.ReadUInt32(), Unit.Byte);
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
         // The size is converted to bytes and cast to UInt32, which drops any fraction, so 1500.7
         // bytes is written as 1500; Payload must be non-null here.
         writer.Write((UInt32)this.Payload.ToDouble(Unit.Byte).Value);
      }

      protected override int SerializeSize
      {
         get
         {
            return
               base.SerializeSize + 
               sizeof(UInt32);
         }
      }
   }
}
