using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// The PagingIdentityType enumeration is used together with Paging event to
    /// determine the identity type of the entity being paged.
    /// </summary>
    public enum PagingIdentityType
    {
        /// <summary>
        /// No historical PagingIdentityType stored, mobilities with this value indicate ages when the PagingIdentityType 
        /// still wasn't stored.
        /// </summary>
        None = 0,
        /// <summary>
        /// The International Mobile Subscriber Identifier.
        /// </summary>
        /// <remarks>The IMSI is used to identify an individual user in the mobile phone network.</remarks>
        IMSI,
        /// <summary>
        /// The International Mobile Equipment Identifier.
        /// </summary>
        /// <remarks>The IMEI is used to identify an individual mobile entity, e.g a phone or a data modem.</remarks>
        IMEI,
        /// <summary>
        /// The International Mobile Equipment Identifier and Software Version Identifier.
        /// </summary>
        /// <remarks>The IMEISV is used to identify an individual mobile entity and the version of its software, e.g a phone or a data modem.</remarks>
        IMEISV,
        /// <summary>
        /// Temporary Mobile Subscriber Identity.
        /// </summary>
        /// <remarks>The TMSI is used to identify an indivudual user in the mobile phone network.</remarks>
        TMSI,
        /// <summary>
        /// Temporary Mobile Group Identity.
        /// </summary>
        /// <remarks>The TMGI is used to identify an individual group in MBMS.</remarks>
        TmgiMbms,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 6,
    }
}
