/*
 * Keeps the most recently sent information element for four intersystem WCDMA neighbor
 * measurements: UARFCN, scrambling code, RSCP and Ec/No. Each new element is sent through Send.
 * Subclasses drive it through the protected methods. The OutOfContext methods send a valueless
 * element only when the latest one is in context, so an out-of-context state is sent at most once
 * in a row. UARFCN and scrambling code also skip sending an in-context list that compares equal to
 * the last one, while RSCP and Ec/No are sent on every call.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.IntersystemWcdmaNeighborUarfcn)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.IntersystemWcdmaNeighborScramblingCode)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.IntersystemWcdmaNeighborRscp)]
    [ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.IntersystemWcdmaNeighborEcNo)]
    public abstract class IntersystemWcdmaNeighborComposer : Composer
    {
        protected void CreateUarfcnOutOfContext(UtcTime utcTime)
        {
            // A null latest element means nothing has been sent yet, so `== true` treats it like
            // out of context and sends nothing. An already out-of-context latest element is not
            // repeated either.
            if (LatestIntersystemWcdmaNeighborUarfcn?.InContext == true)
            {
                // The two-argument constructor builds the element without a value. It replaces the
                // latest element before sending, so the next IfChanged call sees it as out of
                // context and sends its value.
                LatestIntersystemWcdmaNeighborUarfcn = new IntersystemWcdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemWcdmaNeighborUarfcn);
            }
        }

        protected void CreateUarfcnIfChanged(UtcTime utcTime, System.Collections.Generic.IReadOnlyCollection<NORRIRA.Business.Uarfcn> value)
        {
            // Sends when nothing was sent yet, when the last element was out of context, or when
            // ListComparer reports the stored and new lists as different (nonzero). Two in-context
            // calls with lists it reports equal send only once.
            if (LatestIntersystemWcdmaNeighborUarfcn == null || !LatestIntersystemWcdmaNeighborUarfcn.InContext || Refinement.Utility.ListComparer.CompareEnumerables(LatestIntersystemWcdmaNeighborUarfcn.Value, value) != 0)
            {
                CreateUarfcn(utcTime, value);
            }
        }

        /// <summary>
        /// Only this class assigns it, always together with a Send of the same element. Subclasses
        /// can read what was last sent but cannot change it.
        /// </summary>
        protected NORRIRA.InformationElement.IntersystemWcdmaNeighborUarfcn LatestIntersystemWcdmaNeighborUarfcn
        {
            get;
            private set;
        }

        protected void CreateScramblingCodeOutOfContext(UtcTime utcTime)
        {
            if (LatestIntersystemWcdmaNeighborScramblingCode?.InContext == true)
            {
                LatestIntersystemWcdmaNeighborScramblingCode = new IntersystemWcdmaNeighborScramblingCode(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemWcdmaNeighborScramblingCode);
            }
        }

        protected void CreateScramblingCodeIfChanged(UtcTime utcTime, System.Collections.Generic.IReadOnlyCollection<NORRIRA.Business.ScramblingCode> value)
        {
            if (LatestIntersystemWcdmaNeighborScramblingCode == null || !LatestIntersystemWcdmaNeighborScramblingCode.InContext || Refinement.Utility.ListComparer.CompareEnumerables(LatestIntersystemWcdmaNeighborScramblingCode.Value, value) != 0)
            {
                CreateScramblingCode(utcTime, value);
            }
        }

        protected NORRIRA.InformationElement.IntersystemWcdmaNeighborScramblingCode LatestIntersystemWcdmaNeighborScramblingCode
        {
            get;
            private set;
        }

        protected void CreateRscpOutOfContext(UtcTime utcTime)
        {
            if (LatestIntersystemWcdmaNeighborRscp?.InContext == true)
            {
                LatestIntersystemWcdmaNeighborRscp = new IntersystemWcdmaNeighborRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemWcdmaNeighborRscp);
            }
        }

        /// <summary>
        /// Unlike UARFCN and scrambling code, there is no comparison here. Calling twice with the
        /// same values sends two elements.
        /// </summary>
        protected void CreateRscp(UtcTime utcTime, System.Collections.Generic.IEnumerable<NORRIRA.Business.ReceivedSignalCodePower> value)
        {
            LatestIntersystemWcdmaNeighborRscp = new IntersystemWcdmaNeighborRscp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemWcdmaNeighborRscp);
        }

        protected NORRIRA.InformationElement.IntersystemWcdmaNeighborRscp LatestIntersystemWcdmaNeighborRscp
        {
            get;
            private set;
        }

        protected void CreateEcNoOutOfContext(UtcTime utcTime)
        {
            if (LatestIntersystemWcdmaNeighborEcNo?.InContext == true)
            {
                LatestIntersystemWcdmaNeighborEcNo = new IntersystemWcdmaNeighborEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemWcdmaNeighborEcNo);
            }
        }

        protected void CreateEcNo(UtcTime utcTime, System.Collections.Generic.IEnumerable<NORRIRA.Business.EcNo> value)
        {
            LatestIntersystemWcdmaNeighborEcNo = new IntersystemWcdmaNeighborEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemWcdmaNeighborEcNo);
        }

        protected NORRIRA.InformationElement.IntersystemWcdmaNeighborEcNo LatestIntersystemWcdmaNeighborEcNo
        {
            get;
            private set;
        }

        /// <summary>
        /// Private, so a UARFCN element with a value is only sent after the change check in
        /// CreateUarfcnIfChanged.
        /// </summary>
        private void CreateUarfcn(UtcTime utcTime, System.Collections.Generic.IEnumerable<NORRIRA.Business.Uarfcn> value)
        {
            LatestIntersystemWcdmaNeighborUarfcn = new IntersystemWcdmaNeighborUarfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemWcdmaNeighborUarfcn);
        }

        /// <summary>
        /// Private for the same reason. It is reached only through CreateScramblingCodeIfChanged.
        /// </summary>
        private void CreateScramblingCode(UtcTime utcTime, System.Collections.Generic.IEnumerable<NORRIRA.Business.ScramblingCode> value)
        {
            LatestIntersystemWcdmaNeighborScramblingCode = new IntersystemWcdmaNeighborScramblingCode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestIntersystemWcdmaNeighborScramblingCode);
        }
    }
}
