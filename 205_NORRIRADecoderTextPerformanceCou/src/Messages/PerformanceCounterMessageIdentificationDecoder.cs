using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.PerformanceCounter
{
    /// <summary>
    /// Identifies the messages of the performance counter producer.
    /// </summary>
    public class PerformanceCounterMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        /// <summary>
        /// Gets the root of the message hierarchy.
        /// </summary>
        protected override Type RootType => typeof(PerformanceCounterBaseMessage);

        /// <summary>
        /// Registers the performance counter producer.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.PerformanceCounter);
        }
    }
}
