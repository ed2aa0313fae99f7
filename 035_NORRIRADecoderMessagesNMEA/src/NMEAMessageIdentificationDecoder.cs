namespace NORRIRA.Decoder.Messages.NMEA
{
  using System;

  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.IdentityRepository;

  /// <summary>Provides a message identification decoder for NMEA.</summary>
  public class NMEAMessageIdentificationDecoder : Decoder
  {
    /// <summary>Gets the root decoder message type.</summary>
    /// <value>The root decoder message type.</value>
    /// <history>
    /// 17-Jul-2007 Creation date.
    /// </history>
    protected override Type RootType
    {
      get
      {
        return typeof(Sentence);
      }
    }

    /// <summary>Registers all supported items.</summary>
    /// <history>
    /// 22-Jun-2007 Creation date.
    /// </history>
    protected override void OnRegisterSupportedItems()
    {
      this.AddSupportedItem(ProducerIdentity.NMEA);
    }
  }
}
