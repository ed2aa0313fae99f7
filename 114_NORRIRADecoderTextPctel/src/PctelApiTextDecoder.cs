using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Provides the implementation of the MessageFormatter for PCTEL Api.
    /// </summary>
    public class PctelApiTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// The producer of the supported message.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Messages from either producer identity are accepted by this decoder.
            AddSupportedItem(ProducerIdentity.Pctel);
            AddSupportedItem(ProducerIdentity.PctelKeepAlive);
        }

        /// <summary>
        /// Creates a collection like the relayed decoders where the message type needs
        /// to have base type MessageContainer.
        /// This implementation returns a collection holding the Generic Internal Message.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read, so a caller can change it without affecting
                // later reads.
                ICollection<Type> ret = new List<Type>();

                ret.Add(typeof(GenericInternalMessage));

                return ret;
            }
        }

        /// <summary>
        /// Return type of the start message. This is where we start decoding the message. 
        /// </summary>
        protected override Type StartType
        {
            // Decoding begins at this message type, so changing it changes where the text decoder
            // enters.
            get { return typeof(ColorCodeRequestMessage); }
        }
    }
}
