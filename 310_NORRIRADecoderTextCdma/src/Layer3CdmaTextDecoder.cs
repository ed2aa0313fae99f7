using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;


namespace NORRIRA.Decoder.Text.Cdma
{
   /// <summary>
   /// Concrete text decoder for IEs decoded by CDMA 1x plugin.
   /// </summary>
   public class Layer3CdmaTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
   {
      /// <summary>
      /// Gets the Type who is the Start item in this hierarchy to decode.
      /// </summary>
      protected override Type StartType
      {
        get
        {
         // Select on what type we should read the
         // hierarchy tag to get start item from.
         return typeof(PcGeneratedCdmaMessage);
        }
      }

      #region Protected Methods

      /// <summary>
      /// Register supported items of this decoder.
      /// </summary>
      protected override void OnRegisterSupportedItems()
      {
         // Only supporting L3 messages
         base.AddSupportedItem(NORRIRA.IdentityRepository.ProducerIdentity.PcGeneratedMessageLayer3Cdma);
      }
      #endregion

      public Layer3CdmaTextDecoder()
      {
      }
   }
}
