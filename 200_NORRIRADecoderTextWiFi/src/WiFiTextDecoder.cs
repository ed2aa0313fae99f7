namespace NORRIRA.Decoder.Text.WiFi
{
  using System;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;

  /// <summary>
  /// Class describing the text decoder of WiFi messages
  /// </summary>
  public class WiFiTextDecoder : Decoder
  {
    /// <summary>
    /// Gets the type of the decoder start class
    /// </summary>
    protected override System.Type StartType
    {
      get
      {
        return typeof (NorriraWiFiMessage);
      }
    }

    /// <summary>
    /// Register supported items
    /// </summary>
    protected override void OnRegisterSupportedItems()
    {
      base.AddSupportedItem(ProducerIdentity.NorriraWiFi);
    }
  }
}
