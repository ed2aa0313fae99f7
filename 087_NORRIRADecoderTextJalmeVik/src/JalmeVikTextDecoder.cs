// Written for the build: the text decoder that joins this part's formatters to the text framework
// (none stood in the tree), after 205's PerformanceCounterTextDecoder and 186's identification decoders.
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    /// <summary>
    /// JalmeVik text decoder: formats the messages of the JalmeVik and JalmeVik data producers.
    /// </summary>
    public class JalmeVikTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        /// <summary>Gets a type of this assembly; its formatters are found by their message attributes.</summary>
        protected override Type StartType => typeof(JalmeVikRatState);

        /// <summary>Registers the producers whose messages this decoder formats.</summary>
        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.JalmeVik);
            AddSupportedItem(ProducerIdentity.JalmeVikData);
        }
    }
}
