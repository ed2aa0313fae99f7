/*
 * Derives a forced serving cell list from AT commands sent to the device and the responses that
 * follow them. Each outgoing command is remembered in LastAtCommand; when a response whose trimmed
 * text is exactly OK arrives, the remembered command is parsed if it starts with AT%MEAS=. The
 * value after its last comma becomes the single forced ARFCN, while a command with no comma just
 * empties the list. Any parse failure is swallowed, so a bad response never stops processing.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaV2AtCommandGenericIn)]
    [ComposerDependency(MessageIdentity.NokiaV2AtCommandGenericOut)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL1v1)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.GenericOEMMessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL3)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL2)]
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerProducerIdentity(ProducerIdentity.InternalMessages)]
    public class ServingCellListActiveComposer : NORRIRA.Refinement.Shared.ServingCellListActiveComposer
    {
        /// <summary>
        /// Holds the most recent outgoing AT command text; it stays null until the first command
        /// decodes and is not cleared after a response.
        /// </summary>
        private string _lastAtCommand;

        /// <summary>
        /// Only the two AT message receives are offered; base.BaseComposerTask is not part of this
        /// choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalAtCommand>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.NokiaV2AtCommandGenericOut);
                    },
                    this.OnInternalAtCommandMessage),
                ComposerTaskBuilder.Receive<InternalAtResponse>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.NokiaV2AtCommandGenericIn);
                    },
                    this.OnInternalAtResponseMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingCellListActiveComposer();
        }

        private string LastAtCommand
        {
            get { return this._lastAtCommand; }
            set { this._lastAtCommand = value; }
        }

        private void OnInternalAtCommandMessage(InternalAtCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each decoded command replaces the previous one, so a response is matched against
                // the latest command seen before it.
                this.LastAtCommand = string.Copy(msg.atCommand.stringBuffer.String);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031",
            Justification = "This is not important enough to risk a crash. Surrounding everything with try/catch(...) and continuing like nothing happened is the safest way.")]
        private void OnInternalAtResponseMessage(InternalAtResponse msg)
        {
            int index;
            short arfcn;

            if (!msg.TryDecodeMessage())
            {
                return;
            }
            if (!msg.atResponse.stringBuffer.String.Trim().Equals("OK"))
            {
                return;
            }

            try
            {
                // If no command has been seen yet, atCommand is null and the next call throws into
                // the catch, leaving the forced list untouched.
                string atCommand = this.LastAtCommand;
                int equalSignIndex = atCommand.IndexOf("=", StringComparison.Ordinal);

                if (!atCommand.StartsWith("AT%MEAS=", StringComparison.Ordinal))
                {
                    return;
                }

                // Example: AT%MEAS=1,62 gives the parameter 1,62, the last comma is at index 1,
                // and 62 is parsed as the ARFCN; AT%MEAS=0 has no comma, so 0 is parsed but
                // nothing is added.
                var atCommandParameter = atCommand.Substring(equalSignIndex + 1);
                index = atCommandParameter.LastIndexOf(",", StringComparison.Ordinal);
                if (index != -1)
                {
                    atCommandParameter = atCommandParameter.Substring(index + 1);
                }
                arfcn = short.Parse(atCommandParameter, CultureInfo.InvariantCulture);

                // Parsing runs before Clear, so a non-numeric value throws first and the previous
                // forced list stays as it was.
                this.ForcedServingCellList.Clear();
                if (index != -1)
                {
                    this.ForcedServingCellList.Add(new GsmArfcn(arfcn));
                }
            }
            catch
            { /* This is not important enough to risk a crash. Surrounding everything with try/catch(...) and continuing like nothing happened is the safest way. */ }
        }
    }
}
