/*
 * Holds a PlmnIdentity value for the UMTS serving cell. It exposes the value's mobile country code
 * and mobile network code as read-only properties that read from Value each time they are
 * accessed.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{    
    /// <summary>
	/// InternalUmtsServingCellPlmn
    /// </summary>
    public sealed partial class InternalUmtsServingCellPlmn : InternalInformationElement<InternalUmtsServingCellPlmn, PlmnIdentity>
	{
        /// <summary>
        /// Mobile Country Code
        /// </summary>
		public MobileCountryCode MobileCountryCode
		{
			get
			{
				return Value.MobileCountryCode;
			}
		}

        /// <summary>
        /// Mobile Network Code
        /// </summary>
		public MobileNetworkCode MobileNetworkCode
		{
			get
			{
				return Value.MobileNetworkCode;
			}
		}
    }
}
