/*
 * Frame that reports how a social network data transfer is going: a SocialNetworkProgressState and
 * a running total of received bytes. Every constructor ends in the four-argument one, which also
 * lets a caller choose the message identity and the highest supported version. The shorter ones
 * use SocialNetworkProgressUpdate, CurrentVersion, producer 0 and the Started state. After the
 * base fields it writes the state as 32 bits and the total as 64 bits, 12 bytes in all, for
 * versions 1.0 through 1.3.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   using System.IO;

   using NORRIRA.DataModel;
   using NORRIRA.IdentityRepository;
   using NORRIRA.Equipment.Frames.Data.Enum;
   using Properties;
   
   [Serializable]
   public sealed partial class SocialNetworkProgressUpdateFrame : DataObjectFrame
   {
      private SocialNetworkProgressState progressState;
      private long totalBytesReceived;
      
      /// <summary>
      /// Default constructor.
      /// </summary>
      public SocialNetworkProgressUpdateFrame() : this(SocialNetworkProgressState.Started)
      {
      }

      public SocialNetworkProgressUpdateFrame(SocialNetworkProgressState progressState) : this((ProducerIdentity)0, progressState)
      {
      }

      public SocialNetworkProgressUpdateFrame(ProducerIdentity producerIdentity, SocialNetworkProgressState progressState)
         : this(producerIdentity, MessageIdentity.SocialNetworkProgressUpdate, CurrentVersion, progressState)
      {
      }

      public SocialNetworkProgressUpdateFrame(
         ProducerIdentity producerIdentity,
         MessageIdentity messageIdentity,
         Version highestSupportedVersion,
         SocialNetworkProgressState progressState)
         : base(producerIdentity, messageIdentity, highestSupportedVersion)
      {
         this.ProgressState = progressState;
         // The byte total always starts at zero; only internal code or Deserialize can change it.
         this.TotalBytesReceived = 0;
      }

      /// <summary>
      /// Returns the state of application layer data transfer.
      /// </summary>
      public SocialNetworkProgressState ProgressState
      {
         get
         {
            return this.progressState;
         }
         internal set
         {
            this.progressState = value;
         }
      }

      /// <summary>
      /// Returns the number of total received uncompressed bytes if the state is InProgress.
      /// </summary>
      public long TotalBytesReceived
      {
         get
         {
            return this.totalBytesReceived;
         }
         internal set
         {
            this.totalBytesReceived = value;
         }
      }
        
      protected override void Deserialize(Stream input, Version serializedVersion)
      {
         base.Deserialize(input, serializedVersion);
         BinaryReader reader = new BinaryReader(input);
         if (serializedVersion >= DataObjectFrame.Version1_0 && serializedVersion <= DataObjectFrame.Version1_3)
         {
            // The state is read first and the total second, the same order in which Serialize
            // writes them.
            this.ProgressState = (SocialNetworkProgressState)reader.ReadInt32();
            this.TotalBytesReceived = reader.ReadInt64();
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
         writer.Write((Int32)this.ProgressState);
         writer.Write((Int64)this.TotalBytesReceived);
      }

      protected override int SerializeSize
      {
         get
         {
            // sizeof of the enum is the size of its underlying type, so this matches the four
            // bytes Serialize writes only while that type is int.
            return
               base.SerializeSize +
               sizeof(SocialNetworkProgressState) +
               sizeof(Int64);
         }
      }
   }
}
