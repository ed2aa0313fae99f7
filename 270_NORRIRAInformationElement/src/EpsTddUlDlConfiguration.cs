/*
 * Publishes the LTE TDD uplink/downlink configuration, held as a byte, as an information element.
 * The element formats a valid value as a nullable int or an invariant-culture string. The composer
 * sends a new element when the value changes, and a value-less one when the stored element loses
 * context.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsTddUlDlConfiguration : InformationElement<EpsTddUlDlConfiguration, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit gives null instead of a number, so configuration zero stays
            // distinguishable from no value.
            return IsValid(key, unit) ? (int?) Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The format "{0}" with InvariantCulture gives the plain decimal digits of the byte,
            // for example "2".
            return IsValid(key, unit) ? string.Format(CultureInfo.InvariantCulture, "{0}", Value) : string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.LteFddTddUlDlConfiguration)]
    public abstract class EpsTddUlDlConfigurationComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsTddUlDlConfiguration != null && LatestEpsTddUlDlConfiguration.InContext)
            {
                LatestEpsTddUlDlConfiguration = new EpsTddUlDlConfiguration(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsTddUlDlConfiguration);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The checks short-circuit, so Value is read only from an existing, in-context
            // element; an equal byte sends nothing.
            if (LatestEpsTddUlDlConfiguration == null || !LatestEpsTddUlDlConfiguration.InContext || LatestEpsTddUlDlConfiguration.Value.CompareTo(value) != 0)
            {
                LatestEpsTddUlDlConfiguration = new EpsTddUlDlConfiguration(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsTddUlDlConfiguration);
            }
        }

        protected EpsTddUlDlConfiguration LatestEpsTddUlDlConfiguration { get; private set; }
    }
}
