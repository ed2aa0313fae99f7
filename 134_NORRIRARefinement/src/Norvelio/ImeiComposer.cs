/*
 * Turns NorvelioUeIds messages into an IMEI string and passes it to the inherited CreateIfChanged.
 * The Norvelio receiver is combined with the inherited task in a Choice.
 */
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using System.Globalization;
using NORRIRA.Refinement;

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Builds the IMEI from NorvelioUeIds messages. The base task still runs for the messages it
    /// handles.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Common)]
    [ComposerDependency(MessageIdentity.NorvelioUeIds)]
    public class ImeiComposer : Shared.ImeiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<NorvelioUeIds>(
                    msg => msg.IsMessage(MessageIdentity.NorvelioUeIds),
                    OnNorvelioUeIdsMessage));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ImeiComposer();
        }

        private void OnNorvelioUeIdsMessage(NorvelioUeIds msg)
        {
            // Nothing is produced when decoding fails or the message carries no optional UE
            // identity.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalUeId != null)
            {
                string imei = string.Empty;
                for (int i = 0; i < msg.parameters.OptionalUeId.Imei.Data.CharArray.Count; i++)
                {
                    byte signalTypeIndex = msg.parameters.OptionalUeId.Imei.Data.CharArray[i];
                    // Each byte is appended as its decimal text with no separator. For example,
                    // bytes 3, 5 and 12 give "3512", so a byte of 10 or more adds two digits.
                    imei = imei + signalTypeIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // An empty byte array gives an empty string, which is still passed on.
                CreateIfChanged(msg.UtcTime, imei.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
