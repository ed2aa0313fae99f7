/*
 * Builds WcdmaCompressedMode elements from flags a subclass supplies and sends them, keeping the
 * last one sent. CreateIfChanged suppresses a repeat of an unchanged flag while the latest element
 * is in context. CreateOutOfContext sends an element without a value only when the latest element
 * exists and is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaCompressedMode)]
    public abstract class WcdmaCompressedModeComposer : Composer
    {
        private WcdmaCompressedMode latestWcdmaCompressedMode;

        protected void CreateIfChanged(UtcTime utcTime, bool value) 
        {
            // If the latest element is null or out of context, the comparison is skipped and a new
            // element is sent. This covers both the very first flag and the first flag after an
            // out-of-context element.
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaCompressedMode))
            {
                // bool.CompareTo returns 0 only for equal flags. For example, if the latest is
                // true and value is true, the method returns here without sending.
                if(LatestWcdmaCompressedMode.Value.CompareTo(value) == 0)
                    return;
            }

            LatestWcdmaCompressedMode = new WcdmaCompressedMode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaCompressedMode);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaCompressedMode))
            {
                LatestWcdmaCompressedMode = new WcdmaCompressedMode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaCompressedMode);
            }
        }

        protected WcdmaCompressedMode LatestWcdmaCompressedMode
        {
            get { return latestWcdmaCompressedMode; }
            private set { latestWcdmaCompressedMode = value; }
        }
    }
}
