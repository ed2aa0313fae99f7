/*
 * Plugs Sony Ericsson trace support into the framework text decoder. Decoding starts with
 * TvpBaseMessage, and three framework base types (Layer3, generic internal and EPS Layer3
 * messages) are handed on to their own decoders. A fixed set of producer identities is registered
 * so the framework can pick this decoder. Formatting goes ahead only for DecodedMessage instances;
 * everything else is refused before the base class sees it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
  /// <summary>
  /// The Sony Ericsson Textdecoder
  /// </summary> 
  public class SonyEricssonTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
  {
    /// <summary>
    /// Gets the <see cref="Type"/> of <see cref="NORRIRA.DataModel.Message"/> that will always be decoded first
    /// </summary>
    protected override Type StartType
    {
      get { return typeof(TvpBaseMessage); }
    }

    /// <summary>
    /// Gets a collection of <see cref="Type"/>s that will be relayed to the corresponding <see cref="NORRIRA.Decoder.Framework.Text.Decoder"/>
    /// if no match is found
    /// </summary>
    protected override ICollection<Type> RelayedDecodersBaseTypes
    {
      get
      {
        // Each read of the property builds a new list, so changes a caller makes to the returned
        // collection do not carry over to the next read.
        ICollection<Type> relayedTypes = new List<Type>
        {
          typeof(Layer3Message),
          typeof(GenericInternalMessage),
          typeof(EpsLayer3Message)
        };

        return relayedTypes;
      }
    }

    /// <summary>
    /// Register supported <see cref="ProducerIdentity"/>s
    /// </summary>
    protected override void OnRegisterSupportedItems()
    {
      // Each entry casts a raw number to ProducerIdentity. The 28 values are all distinct and are
      // not in numeric order.
      AddSupportedItem((ProducerIdentity)8215);
      AddSupportedItem((ProducerIdentity)8216);
      AddSupportedItem((ProducerIdentity)8217);
      AddSupportedItem((ProducerIdentity)8223);
      AddSupportedItem((ProducerIdentity)8224);
      AddSupportedItem((ProducerIdentity)8225);
      AddSupportedItem((ProducerIdentity)8205);
      AddSupportedItem((ProducerIdentity)8211);
      AddSupportedItem((ProducerIdentity)8218);
      AddSupportedItem((ProducerIdentity)8220);
      AddSupportedItem((ProducerIdentity)8221);
      AddSupportedItem((ProducerIdentity)8222);
      AddSupportedItem((ProducerIdentity)4093);
      AddSupportedItem((ProducerIdentity)32768);
      AddSupportedItem((ProducerIdentity)32769);
      AddSupportedItem((ProducerIdentity)8202);
      AddSupportedItem((ProducerIdentity)65285);
      AddSupportedItem((ProducerIdentity)65312);
      AddSupportedItem((ProducerIdentity)65313);
      AddSupportedItem((ProducerIdentity)65315);
      AddSupportedItem((ProducerIdentity)8208);
      AddSupportedItem((ProducerIdentity)257);
      AddSupportedItem((ProducerIdentity)8209);
      AddSupportedItem((ProducerIdentity)258);
      AddSupportedItem((ProducerIdentity)8219);
      AddSupportedItem((ProducerIdentity)4083);
      AddSupportedItem((ProducerIdentity)65314);
      AddSupportedItem((ProducerIdentity)65330);
    }

    /// <summary>
    /// Three outcomes: a null message throws, a message that is not a DecodedMessage returns false
    /// without reaching the base formatter, and any DecodedMessage is passed to the base
    /// implementation, whose result is returned.
    /// </summary>
    protected override bool OnFormatMessage(Message message, FormatData formatData)
    {
      if (message == null)
      {
        throw new ArgumentNullException("message");
      }

      var decodedMessage = message as DecodedMessage;

      if (decodedMessage == null)
      {
        return false;
      }

      return base.OnFormatMessage(message, formatData);
    }
  }
}
