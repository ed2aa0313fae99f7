using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.PerformanceCounter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.PerformanceCounter
{
    /// <summary>
    /// Performance Counter text decoder
    /// </summary>
    public class PerformanceCounterTextDecoder : Decoder.Framework.Text.Decoder
    {
        /// <summary>
        /// Gets the start type for this decoder plugin.
        /// </summary>
        protected override Type StartType => typeof(PerformanceCounterBaseMessage);

        /// <summary>
        /// Register all items in this methods.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.PerformanceCounter);
        }
    }
}
