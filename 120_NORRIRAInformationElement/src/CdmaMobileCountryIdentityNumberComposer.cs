using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary> 
    /// MobileCountryIdentityNumber value of the service set. The GALSAREN field consists 
    /// of three decimal digits that uniquely identifies the home country of the MS.
    /// </summary>
    /// <hidden />
    [ComposesInformationElement(InformationElementIdentity.CdmaMobileCountryIdentityNumber)]
    public abstract class CdmaMobileCountryIdentityNumberComposer : Composer
    {
        /// <summary />
        private CdmaMobileCountryIdentityNumber _latestCdmaMobileCountryIdentityNumber;

        /// <summary />
        /// <param name="utcTime" />
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestCdmaMobileCountryIdentityNumber)) // If the latest is not out of context then create a new one
            {
                LatestCdmaMobileCountryIdentityNumber = new CdmaMobileCountryIdentityNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaMobileCountryIdentityNumber);
            }
        }

        /// <summary></summary>
        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        protected void CreateIfChanged(UtcTime utcTime, MobileCountryCode value)
        {
            if (LatestCdmaMobileCountryIdentityNumber != null
                && LatestCdmaMobileCountryIdentityNumber.InContext
                && LatestCdmaMobileCountryIdentityNumber.Value.CompareTo(value) == 0)
            {
                return;
            }
            LatestCdmaMobileCountryIdentityNumber = new CdmaMobileCountryIdentityNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaMobileCountryIdentityNumber);
        }

        /// <summary />
        protected CdmaMobileCountryIdentityNumber LatestCdmaMobileCountryIdentityNumber
        {
            get
            {
                return _latestCdmaMobileCountryIdentityNumber;
            }
            private set
            {
                _latestCdmaMobileCountryIdentityNumber = value;
            }
        }
    }
}
