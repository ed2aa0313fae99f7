/*
 * Serves as the base for composers that emit EpsSmState elements, and keeps the last element sent
 * so that repeats and redundant out-of-context markers are dropped.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EpsSmState)]
  public abstract class EpsSmStateComposer : Composer
  {
    protected EpsSmState LatestEpsSmState { get; private set; }

    /// <summary>
    /// Sends nothing before the first element or when the last one is already out of context, so a
    /// run of calls yields at most one marker.
    /// </summary>
    protected void CreateOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestEpsSmState == null)
        return;
      if (!LatestEpsSmState.InContext)
        return;

      LatestEpsSmState = new EpsSmState(utcTime, ProviderInstanceIdentity);
      Send(LatestEpsSmState);
    }

    protected void CreateIfChanged(DataModel.UtcTime utcTime, IList<EpsSmStateValue?> value)
    {
      // Nullable items are compared in order; an equal list following an in-context element is
      // dropped, so only changes are sent.
      if (LatestEpsSmState != null && LatestEpsSmState.InContext && NORRIRA.Refinement.Utility.ListComparer.CompareEnumerablesOfNullableValueTypes(LatestEpsSmState.Value, value) == 0)
        return;

      // ReadOnlyCollection is a view over the caller's list, so later changes to that list show
      // through in the sent element.
      LatestEpsSmState = new EpsSmState(utcTime, ProviderInstanceIdentity, new System.Collections.ObjectModel.ReadOnlyCollection<EpsSmStateValue?>(value));
      Send(LatestEpsSmState);
    }
  }
}
