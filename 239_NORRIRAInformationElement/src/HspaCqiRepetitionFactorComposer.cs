/*
 * Sends HspaCqiRepetitionFactor elements only on change, remembering the last one sent in
 * LatestHspaCqiRepetitionFactor. CreateIfChanged skips a value equal to the last in-context one,
 * so 3, 3, 5 sends 3 and 5. CreateOutOfContext sends an out-of-context element only when the last
 * one was in context, so repeated calls send one element. After that, the next CreateIfChanged
 * sends even an unchanged value, because the stored element is no longer in context.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaCqiRepetitionFactor)]
    public abstract class HspaCqiRepetitionFactorComposer : NORRIRA.Refinement.Composer.Composer
    {
        private NORRIRA.InformationElement.HspaCqiRepetitionFactor latestHspaCqiRepetitionFactor;
        protected HspaCqiRepetitionFactorComposer()
        {
        }
        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, byte value)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaCqiRepetitionFactor))
            {
                byte num = LatestHspaCqiRepetitionFactor.Value;
                if (num.CompareTo(value) == 0)
                {
                    return;
                }
            }
            // Store before sending so the next comparison sees this value.
            LatestHspaCqiRepetitionFactor = new NORRIRA.InformationElement.HspaCqiRepetitionFactor(utcTime, base.ProviderInstanceIdentity, value);
            Send(LatestHspaCqiRepetitionFactor);
        }
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaCqiRepetitionFactor))
            {
                return;
            }
            // The constructor without a value builds the out-of-context element that the checks
            // above treat as a break.
            LatestHspaCqiRepetitionFactor = new NORRIRA.InformationElement.HspaCqiRepetitionFactor(utcTime, base.ProviderInstanceIdentity);
            Send(LatestHspaCqiRepetitionFactor);
        }
        /// <summary>
        /// Private setter: only CreateIfChanged and CreateOutOfContext replace the stored element.
        /// </summary>
        protected NORRIRA.InformationElement.HspaCqiRepetitionFactor LatestHspaCqiRepetitionFactor
        {
            get
            {
                return latestHspaCqiRepetitionFactor;
            }
            private set
            {
                latestHspaCqiRepetitionFactor = value;
            }
        }
    }
}
