/*
 * Turns NorvelioUeIds messages into an IMSI string and passes it to the inherited CreateIfChanged.
 * The Norvelio receiver and the inherited task are combined in a Choice.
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
    /// Builds the IMSI from NorvelioUeIds messages. The Norvelio receiver is listed ahead of the
    /// base task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Common)]
    [ComposerDependency(MessageIdentity.NorvelioUeIds)]
    public class ImsiComposer : Shared.ImsiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NorvelioUeIds>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioUeIds),
                            OnNorvelioUeIdsMessage),
                    BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ImsiComposer();
        }

        private void OnNorvelioUeIdsMessage(NorvelioUeIds msg)
        {
            // A message that fails to decode, or has no optional UE identity, produces no value.
            if (msg.TryDecodeMessage())
                if (msg.parameters.OptionalUeId != null)
                {
                    string imsi = string.Empty;
                    for (int i = 0; i < msg.parameters.OptionalUeId.Imsi.Data.CharArray.Count; i++)
                    {
                        // Each element's invariant-culture text is appended in array order with no
                        // separator between elements.
                        imsi = imsi + msg.parameters.OptionalUeId.Imsi.Data.CharArray[i].ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    // An empty array gives an empty string, which is still handed to
                    // CreateIfChanged.
                    CreateIfChanged(msg.UtcTime, imsi.ToString(CultureInfo.InvariantCulture));
                }
        }
    }
}
