/*
 * Keeps the last VendorCommonGmmState element this composer sent. CreateIfChanged sends a new
 * element when there is no last one, the last one is out of context, or its enum value differs.
 * CreateOutOfContext sends an element with no value once, only while the last one is in context.
 * Both paths store the new element before sending it.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.VendorCommonGmmState)]
  public abstract class VendorCommonGmmStateComposer : Composer
  {
    #region Fields

    /// <summary>
    /// Null until the first send; replaced on every send, so comparisons always use the newest
    /// element.
    /// </summary>
    private VendorCommonGmmState latestVendorCommonGmmState;

    #endregion

    #region Methods

    /// <summary>
    /// Specific report is not set in log.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestVendorCommonGmmState != null)
      {
        if (LatestVendorCommonGmmState.InContext)
        {
          LatestVendorCommonGmmState = new VendorCommonGmmState(utcTime, ProviderInstanceIdentity);
          Send(LatestVendorCommonGmmState);
        }
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, VendorCommonGmmStateValue value)
    {
      // Example: the last element is in context with some state; the same state again is skipped,
      // any other state is sent, and after an out-of-context send even the same state is sent.
      if ((LatestVendorCommonGmmState == null) ||
          !LatestVendorCommonGmmState.InContext ||
          (0 != LatestVendorCommonGmmState.Value.CompareTo(value)))
      {
        LatestVendorCommonGmmState = new VendorCommonGmmState(utcTime, ProviderInstanceIdentity, value);
        Send(LatestVendorCommonGmmState);
      }
    }

    #endregion

    #region Properties

    protected VendorCommonGmmState LatestVendorCommonGmmState
    {
      get { return latestVendorCommonGmmState; }
      private set { latestVendorCommonGmmState = value; }
    }

    #endregion
  }
}
