using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpTransferTime : InformationElement<HttpTransferTime, Duration>
    {
        #region Overrides of Information<HttpTransferTime>

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            // Passes the unit and 1 to Duration.ToString, the same call the browser download time
            // uses.
            return IsValid(key, unit) ? Value.ToString(unit, 1) : string.Empty;
        }

        #endregion //Overrides of Information<HttpTransferTime>
    }

    [Description(InformationElementIdentity.HttpTransferTime)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    public sealed partial class HttpTransferTimeDescriptor : DataDurationDescriptor
    {
        public static HttpTransferTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Private constructs

        /// <summary>
        /// Given to the SinglePropertyAccessor attribute along with int.MaxValue; it must be a
        /// const because attribute arguments must be compile-time constants.
        /// </summary>
        private const string InformationElementName = @"HttpTransferTime";
        /// <summary>
        /// Created once at type initialization and returned by Instance on every access.
        /// </summary>
        private static readonly HttpTransferTimeDescriptor OneAndOnlyInstance = new HttpTransferTimeDescriptor();

        #endregion //Private constructs
    }
}
