/*
 * Base for composers that publish the EPS serving cell type list and send a new element only when
 * something changes. Derived composers call CreateIfChanged with each list they read and
 * CreateOutOfContext when the value no longer applies. Both methods replace LatestServingCellType
 * before sending, so it holds the last element sent.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellType)] 
    public abstract class EpsServingCellTypeComposer : Composer
    {
        #region Protected Methods

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When nothing was sent yet or the last element is already out of context, nothing
            // happens.
            if (LatestServingCellType != null && LatestServingCellType.InContext)
            {
                LatestServingCellType = new EpsServingCellType(utcTime, ProviderInstanceIdentity);
                Send(LatestServingCellType);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IList<EpsCellType?> value)
        {
            // A new element goes out when none was sent yet, when the last one is out of context,
            // or when the lists differ. For example, a last list of [A, null] and a new list of
            // [A, null] compare as 0, so nothing is sent.
            if (LatestServingCellType == null
                || !LatestServingCellType.InContext
                || ListComparer.CompareEnumerablesOfNullableValueTypes(LatestServingCellType.Value,value) != 0)
            {
                LatestServingCellType = new EpsServingCellType(utcTime, ProviderInstanceIdentity, value);
                Send(LatestServingCellType);
            }
        }

        #endregion

        #region Protected Properties

        protected EpsServingCellType LatestServingCellType { get; private set; }

        #endregion
    }
}
