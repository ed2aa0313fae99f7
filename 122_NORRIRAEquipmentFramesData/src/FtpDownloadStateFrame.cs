/*
 * Frame that reports the state of an FTP download client as one IPServiceClientState. The
 * parameterless constructor gives an Idle state from producer 0, and every constructor ends in the
 * two-argument one, which tags the frame as FtpDownloadStateMessage. The state is written after
 * the base fields as a 32-bit integer and read back by casting it to the enum, for versions 1.0
 * through 1.3 only.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   using System.IO;

   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using Properties;
   using NORRIRA.Business;

   [Serializable]
   public sealed partial class FtpDownloadStateFrame : DataObjectFrame
   {
      private IPServiceClientState state;

      public FtpDownloadStateFrame() : this(IPServiceClientState.Idle)
      {
      }

      public FtpDownloadStateFrame(IPServiceClientState state)
         : this((ProducerIdentity)0, state)
      {
      }

      public FtpDownloadStateFrame(ProducerIdentity producerIdentity, IPServiceClientState state)
         : base(producerIdentity, MessageIdentity.FtpDownloadStateMessage)
      {
         this.State = state;
      }

      public IPServiceClientState State
      {
         get
         {
            return this.state;
         }
         internal set
         {
            this.state = value;
         }
      }

      protected override void Deserialize(Stream input, Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);
         BinaryReader reader = new BinaryReader(input);
         if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
         {
            // Any 32-bit value read is kept, because casting to an enum does not check it against
            // the defined members.
            this.State = (IPServiceClientState)reader.ReadInt32();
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
         writer.Write((Int32)this.State);
      }

      protected override int SerializeSize
      {
         get
         {
            return
               base.SerializeSize +
               sizeof(Int32);
         }
      }
   }
}
