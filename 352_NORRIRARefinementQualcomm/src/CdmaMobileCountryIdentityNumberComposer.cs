/*
 * Decodes the country code field of Qualcomm status snapshot messages into a MobileCountryCode and
 * publishes it. If the decoded number falls outside the MobileCountryCode bounds, it publishes an
 * out-of-context element instead. OnActivate offers the snapshot receiver alongside the inherited
 * shared task. The snapshot handler decodes the message, converts the raw field with
 * ConvertToCountryCode and range-checks the result before publishing.
 */
using System;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Refinement.Qualcomm
{
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement.Composer;

    using NORRIRA.Business;

    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class CdmaMobileCountryIdentityNumberComposer : Shared.CdmaMobileCountryIdentityNumberComposer
    {
        /// <summary>
        /// Holds the most recently decoded code; it is written and read only inside the snapshot
        /// handler.
        /// </summary>
        private int mobileCountryCode;
        public CdmaMobileCountryIdentityNumberComposer()
        {
        }
        protected override IComposerTask OnActivate()
        {
            var composerTask =
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                        OnQualcommStatusSnapshotResponse),
                    this.SharedComposerTask);
            return composerTask;
        }

        /// <summary>
        /// Returns a fresh instance of this Qualcomm subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaMobileCountryIdentityNumberComposer();
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Snapshots without optional contents carry no GALSAREN and are skipped without changing
            // the current value.
            if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
            {
                return;
            }
            this.mobileCountryCode = ConvertToCountryCode(msg.OptionalContents.GALSAREN);
            // The 65535 marker from ConvertToCountryCode also reaches this check, so whether it is
            // published depends on the MobileCountryCode bounds. Any out-of-range value yields an
            // out-of-context element stamped with the message time.
            if (this.mobileCountryCode <= MobileCountryCode.MaxValue.ToInt16() &&
                this.mobileCountryCode >= MobileCountryCode.MinValue.ToInt16())
            {
                CreateIfChanged(msg.UtcTime, new MobileCountryCode(this.mobileCountryCode));
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        
        /// <summary>
        /// This decodes the over-the-air GALSAREN. It adds 111, then each zero digit is borrowed from
        /// the digit on its left, as in subtraction. Example: 209 + 111 = 320. The trailing 0 makes
        /// the 2 drop to 1, giving 310.
        /// </summary>
        private static int ConvertToCountryCode(ushort galsaren)
        {
            const ushort reservedGalsarenRange = 1023;
            const ushort defaultGalsarenOffset = 111;
            // The raw value 1023 is not decoded; 65535 is returned so that the caller's range
            // check handles it.
            if (galsaren == reservedGalsarenRange)
            {
                return ushort.MaxValue;
            }
            galsaren += defaultGalsarenOffset;
            var digits = galsaren.ToString(CultureInfo.InvariantCulture).Select(c =>
                Convert.ToInt32(c.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)).ToList();
            var loopBreak = false;
            // Digits to the right of the first zero are kept. After a zero, further zeros become 9
            // and the next nonzero digit is decremented; if that decrement gives 0, borrowing
            // carries on to the left. Example: 889 + 111 = 1000 gives [1,0,0,0], which becomes
            // [0,9,9,9], so the result is 999.
            for (var i = digits.Count - 1; i >= 0; i--)
            {
                if (!loopBreak)
                {
                    if (digits[i] == 0)
                    {
                        loopBreak = true;
                    }
                    continue;
                }
                if (digits[i] == 0)
                {
                    digits[i] = 9;
                    continue;
                }
                digits[i]--;
                if (digits[i] != 0)
                {
                    loopBreak = false;
                }
            }
            // Only the last three digits make up the result.
            var count = digits.Count;
            return (ushort) (digits[count - 3] * 100 + digits[count - 2] * 10 + digits[count - 1]);
        }
    }
}
