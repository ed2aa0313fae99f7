/*
 * Produces two WCDMA network-search elements, a UARFCN list and a scrambling-code list, and keeps
 * the latest of each. Create sends a valued element for each list that is non-null and non-empty.
 * For each list that is null or empty it calls CreateOutOfContext, which resets both elements, not
 * only the matching one. So the order inside Create decides what is sent. For example, an empty
 * UARFCN list with three scrambling codes first sends value-less elements for both, then a fresh
 * scrambling-code element. A non-empty UARFCN list with no codes sends the UARFCN element and
 * then, if that element is still in context, a value-less replacement for it.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using WcdmaSet = NORRIRA.IdentityRepository.InformationElement.Wcdma;

    [ComposesInformationElement(WcdmaSet.NetworkSearchScramblingCode)]
    [ComposesInformationElement(WcdmaSet.NetworkSearchUarfcn)]
    public abstract class WcdmaNetworkSearchComposer : Composer
    {
        protected WcdmaNetworkSearchComposer() 
        {
        }

        protected void Create(UtcTime utcTime, IEnumerable<Uarfcn> uarfcnList, IEnumerable<ScramblingCode> scramblingCodeList)
        {
            // Any() starts enumerating the sequence, and the constructor then receives that same
            // sequence, so a lazy source is enumerated more than once.
            if(uarfcnList != null && uarfcnList.Any())
            {
                this.LatestWcdmaNetworkSearchUarfcn = new WcdmaNetworkSearchUarfcn(utcTime, this.ProviderInstanceIdentity, uarfcnList);
                this.Send(this.LatestWcdmaNetworkSearchUarfcn);
            }
            else
                this.CreateOutOfContext(utcTime);

            if (scramblingCodeList != null && scramblingCodeList.Any())          
            {
                this.LatestWcdmaNetworkSearchScramblingCode = new WcdmaNetworkSearchScramblingCode(utcTime, this.ProviderInstanceIdentity, scramblingCodeList);
                this.Send(this.LatestWcdmaNetworkSearchScramblingCode);
            }
            else
                this.CreateOutOfContext(utcTime);
        }
        
        /// <summary>
        /// The scrambling code is checked before the UARFCN. Each is replaced and sent only when
        /// its latest is non-null and in context by IsNotNullAndInContext, so two calls in a row
        /// send again only if the replacements still pass that test.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNetworkSearchScramblingCode))
            {
                this.LatestWcdmaNetworkSearchScramblingCode = new WcdmaNetworkSearchScramblingCode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNetworkSearchScramblingCode);
            }
            
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaNetworkSearchUarfcn))
            {
                this.LatestWcdmaNetworkSearchUarfcn = new WcdmaNetworkSearchUarfcn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaNetworkSearchUarfcn);
            }
        }
        
        protected WcdmaNetworkSearchScramblingCode LatestWcdmaNetworkSearchScramblingCode { get; private set; }
        protected WcdmaNetworkSearchUarfcn LatestWcdmaNetworkSearchUarfcn { get; private set; }
    }
}
