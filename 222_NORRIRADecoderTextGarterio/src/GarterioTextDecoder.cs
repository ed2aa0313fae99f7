/*
 * Configures the framework text decoder for Garterio traffic. It registers one supported producer,
 * starts decoding from the GarterioMessage type, and lists GenericInternalMessage as the only
 * relayed decoder base type.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Garterio;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// text decoder for Garterio
    /// </summary>
    public class GarterioTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        ///<inheritdoc/>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                // A new list is built on every read, so changes a caller makes to it are not kept
                // for later reads.
                ICollection<Type> baseType = new List<Type>();
                baseType.Add(typeof(GenericInternalMessage));
                return baseType;
            }
        }

        ///<inheritdoc/>
        protected override Type StartType
        {
            get
            {
                return typeof(GarterioMessage);
            }
        }

        ///<inheritdoc/>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Garterio95000);
        }
    }
}
