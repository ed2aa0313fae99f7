/*
 * Adds EMP MM status reports as a source of location area codes for the shared WCDMA serving-cell
 * identity composer, alongside the base task. A report contributes only if it decodes, its MM
 * state check passes and an in-range location area code is found. Then AddLocationAreaCode
 * receives that code with the report's UTC time.
 */
namespace NORRIRA.Refinement.EMP.Internal
{
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Shared.Internal;

    [ComposerProducerIdentity(ProducerIdentity.SonyEricssonEmp)]
    [ComposerDependency(MessageIdentity.TVP_MMStatusReport)]
    public class InternalWcdmaServingCellIdentityComposer : NORRIRA.Refinement.Shared.Internal.InternalWcdmaServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMMStatusReport>(msg => msg.IsMessage(MessageIdentity.TVP_MMStatusReport), this.OnTvpMmStatusReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InternalWcdmaServingCellIdentityComposer();
        }

        private void OnTvpMmStatusReport(TvpMMStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Both checks scan the same Contents list independently, so the MM state and the LAI
            // may come from different elements.
            if (EvaluateMmState(msg))
            {
                var locationArea = ExtractLocationArea(msg);

                if (!locationArea.IsValid)
                {
                    return;
                }

                this.AddLocationAreaCode(locationArea, msg.UtcTime);
            }
        }

        private static bool EvaluateMmState(TvpMMStatusReport msg)
        {
            bool mmExists = false;
            // Each element with an MM state overwrites the flag, so only the last such element
            // decides, and with none the result is false.
            foreach (TvpMMStatusReport.ContentsElement element in msg.Contents.Where(element => element.OptionalmmState != null))
            {
                mmExists = element.OptionalmmState.MmState == 0x01 || element.OptionalmmState.MmState == 0x14;
            }

            return mmExists;
        }

        private static LocationAreaCode ExtractLocationArea(TvpMMStatusReport msg)
        {
            int lacValue;
            // The first LAI whose value is in range wins and later ones are ignored; InvalidValue
            // is returned when none qualifies.
            foreach (var element in msg.Contents.Where(element => element.OptionalLAI != null))
            {
                lacValue = element.OptionalLAI.Lac;
                if (IsLocationAreaInValidRange(lacValue))
                {
                    return new LocationAreaCode(lacValue);
                }
            }

            return LocationAreaCode.InvalidValue;
        }

        private static bool IsLocationAreaInValidRange(int lacValue)
        {
            // Accepts 0 through 65533, so 65534, 65535 and negatives are rejected.
            return lacValue >= 0 && lacValue < 65534;
        }
    }
}
