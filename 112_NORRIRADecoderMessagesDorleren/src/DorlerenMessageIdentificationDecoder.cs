using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Dorleren
{
    /// <summary>
    /// Dorleren message identification decoder.
    /// </summary>
    [CLSCompliant(false)]
    public class DorlerenMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Gets the root <see cref="Type"/> for this decoder.
        /// </summary>
        protected override Type RootType
        {
            // Identification starts at Base, whose IdentifyMessage reads the type byte and picks
            // the packet family.
            get { return typeof(NORRIRA.Decoder.Messages.Dorleren.Base); }
        }

        /// <summary>
        /// Called when registering supported-items.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Only frames from the undecoded Dorleren producer are offered to this decoder.
            this.AddSupportedItem(ProducerIdentity.Dorleren);
        }
    }
}
