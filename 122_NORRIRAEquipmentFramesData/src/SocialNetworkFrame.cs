/*
 * Periodic frame tagged as SocialNetworkMessage that carries only a payload size; its layout and
 * serialization come from DataPeriodicFrame. The constructors without a producer use producer 0,
 * and the empty one uses ProducerIdentity.None with no payload.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   
   using NORRIRA.IdentityRepository;
   using NORRIRA.Business;

   [Serializable]
   public sealed class SocialNetworkFrame : DataPeriodicFrame
   {
      /// <summary>
      /// An empty frame, to be read from a serialized frame.
      /// </summary>
      public SocialNetworkFrame()
         : this(ProducerIdentity.None, null)
      {
      }

      public SocialNetworkFrame(FileSize payload)
         : this((ProducerIdentity)0, payload)
      {
      }

      public SocialNetworkFrame(ProducerIdentity producerIdentity, FileSize payload)
         : base(producerIdentity, MessageIdentity.SocialNetworkMessage, payload)
      {
      }
   }
}
