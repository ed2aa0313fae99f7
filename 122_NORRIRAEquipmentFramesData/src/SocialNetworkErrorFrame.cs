/*
 * Error frame tagged as SocialNetworkErrorMessage; all of its serialization comes from
 * DataObjectErrorFrame. The parameterless form has a null Error, which Serialize cannot write
 * until Deserialize fills it.
 */
namespace NORRIRA.Equipment.Frames.Data
{
   using System;

   using NORRIRA.IdentityRepository;
   using Properties;
   using NORRIRA.Business;

   [Serializable]
   public sealed partial class SocialNetworkErrorFrame : DataObjectErrorFrame
   {
      public SocialNetworkErrorFrame(ErrorCause error)
         : this((ProducerIdentity)0, error)
      {
      }

      public SocialNetworkErrorFrame()
         : this((ProducerIdentity)0, null)
      {
      }

      public SocialNetworkErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
         : base(producerIdentity, MessageIdentity.SocialNetworkErrorMessage, error)
      {
      }
   }
}
