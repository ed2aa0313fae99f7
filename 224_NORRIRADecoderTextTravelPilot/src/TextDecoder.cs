namespace NORRIRA.Decoder.Text.TravelPilot
{
  using System;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;


  /// <summary>
  /// Represents the text decoder of Travel Pilot product.
  /// </summary>
  public class TextDecoder : Decoder
  {
    /// <summary>
    /// Gets the type of the start.
    /// </summary>
    /// <value>The type of the start that containing the parsed messages.</value>
    protected override Type StartType
    {

      get
      {
        return typeof(Telegram);
      }
    }

    /// <summary>
    /// Adds to support items.
    /// </summary>
    protected override void OnRegisterSupportedItems()
    {
      base.AddSupportedItem(ProducerIdentity.NORRIRAMobileKit);
    }
  }
}
