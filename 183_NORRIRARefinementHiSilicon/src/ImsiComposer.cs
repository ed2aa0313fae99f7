/*
 * Builds an IMSI string from HiSilicon CDMA UE IMSI confirmation and indication messages and
 * passes it to the inherited CreateIfChanged. Both handlers follow the same path: they decode the
 * message, convert its IMSI element, and hand the result on with the message time. A message that
 * fails decoding is ignored and emits nothing.
 */
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(MessageIdentity.HiSiliconCDMA_UE_IMSI_INDICATION)]
    [ComposerDependency(MessageIdentity.HiSiliconCDMA_UE_IMSI_CONFIRMATION)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class ImsiComposer : Shared.ImsiComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The two HiSilicon receivers are listed before the base composer's task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeImsiConfirmation>(msg => (msg.IsMessage(MessageIdentity.HiSiliconCDMA_UE_IMSI_CONFIRMATION)),
                                     handler: OnHiSiliconUeImsiConfirmationMessage),
                ComposerTaskBuilder.Receive<HiSiliconUeImsiInd>(msg => (msg.IsMessage(MessageIdentity.HiSiliconCDMA_UE_IMSI_INDICATION)),
                                     handler: OnHiSiliconUeImsiIndMessage),
                BaseComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new ImsiComposer();
        }

        void OnHiSiliconUeImsiConfirmationMessage(HiSiliconUeImsiConfirmation msg)
        {
            // A failed decode leaves no trace; no out-of-context marker is written.
            if (msg.TryDecodeMessage())
            {
                var imsi = CreateImsiString(msg.Imsi);
                this.CreateIfChanged(msg.UtcTime, imsi);
            }
        }

        void OnHiSiliconUeImsiIndMessage(HiSiliconUeImsiInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                var imsi = CreateImsiString(msg.Imsi);
                this.CreateIfChanged(msg.UtcTime, imsi);
            }
        }

        /// <summary>
        /// Each element of the IMSI sequence is formatted with the invariant culture and appended
        /// with no separator. For example, the elements 1, 2, 3 give "123". An empty sequence
        /// yields an empty string, which is still passed on.
        /// </summary>
        private static string CreateImsiString(IeHiSiliconImsi ie)
        {
            var sb = new StringBuilder();

            foreach (var number in ie.Imsi)
            {
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0}", number);
            }
            return sb.ToString();
        }
    }
}
