namespace NORRIRA.Equipment.Frames.Data
{
   using System;
   
   using NORRIRA.IdentityRepository;
   using NORRIRA.Business;

   [Serializable]
   public sealed class SocialNetworkFrame : DataPeriodicFrame
   {
      public SocialNetworkFrame(FileSize payload)
         : this((ProducerIdentity)0, payload)
      {
      }

      public SocialNetworkFrame(ProducerIdentity producerIdentity, FileSize payload)
         : base(producerIdentity, DataObjectFrameTag.DataObjectSocialNetworkFrame, payload)
      {
      }
   }
}
