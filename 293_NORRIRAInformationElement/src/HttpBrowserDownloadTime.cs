/*
 * Represents a browser download time as an information element holding a Duration, with a single
 * shared descriptor registered under the matching identity. Both conversion methods first check
 * IsValid(key, unit); only then do they turn the stored Duration into the requested unit.
 * Otherwise they return null or an empty string.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpBrowserDownloadTime : InformationElement<HttpBrowserDownloadTime, Duration>
    {
        #region Overrides of Information<HttpBrowserDownloadTime>

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            // An invalid key or unit gives string.Empty rather than reaching Value; for a valid
            // one, 1 is passed with the unit to Duration.ToString.
            return IsValid(key, unit) ? Value.ToString(unit, 1) : string.Empty;
        }

        #endregion //Overrides of Information<HttpBrowserDownloadTime>
    }

    [Description(InformationElementIdentity.HttpBrowserDownloadTime)]
    [SinglePropertyAccessor]
    public sealed partial class HttpBrowserDownloadTimeDescriptor : DataDurationDescriptor
    {
        public static HttpBrowserDownloadTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Private constructs

        /// <summary>
        /// Built once when the type is initialized, so Instance returns the same object on every
        /// call.
        /// </summary>
        private static readonly HttpBrowserDownloadTimeDescriptor OneAndOnlyInstance = new HttpBrowserDownloadTimeDescriptor();

        #endregion //Private constructs
    }
}
