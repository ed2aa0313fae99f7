namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composer of the information element that describes the status of Soft Handoff in Cdma network.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaSoftHandoffStateProduced)]
    public abstract class CdmaSoftHandoffStateComposer : Composer
    {
      /// <summary>
      /// The latest CdmaSoftHandoffState information element.
      /// </summary>
      private CdmaSoftHandoffState latestCdmaSoftHandoffState;

      /// <summary>
      /// Create an out-of-context CdmaSoftHandoffState information element.
      /// </summary>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
        /* Is the latest CdmaSoftHandoffState information element still in-context ? */
        if ((this.LatestCdmaSoftHandoffState != null) && this.LatestCdmaSoftHandoffState.InContext)
        {
          /* Invalidate the latest CdmaSoftHandoffState information element. */
          this.LatestCdmaSoftHandoffState = new CdmaSoftHandoffState(utcTime, ProviderInstanceIdentity);

          /* Send the newly created information element to the runtime. */
          Send(this.LatestCdmaSoftHandoffState);
        }
      }

      /// <summary>
      /// Create a new CdmaSoftHandoffState information element only if its value has changed.
      /// </summary>
      /// <param name="utcTime">The UTC timestamp.</param>
      /// <param name="value">The new value.</param>
      protected void CreateIfChanged(UtcTime utcTime, CdmaSoftHandoffStateValue value)
      {
        /* Check if the latest CdmaSoftHandoffState information element is null or out-of-context. */
        if ((this.LatestCdmaSoftHandoffState == null) || !this.LatestCdmaSoftHandoffState.InContext)
        {
          // With no element yet, or after an out-of-context one, the value is emitted without any
          // comparison.
          this.LatestCdmaSoftHandoffState = new CdmaSoftHandoffState(utcTime, ProviderInstanceIdentity, value);
          /* Send the newly created information element to the runtime. */
          Send(this.LatestCdmaSoftHandoffState);
        }
        else
        {
          // Change is detected by comparing the ToString text ordinally, so two values with the
          // same text count as unchanged and nothing is sent.
          if (string.Compare(this.LatestCdmaSoftHandoffState.Value.ToString(), value.ToString(), StringComparison.Ordinal) != 0)
          {
            // Replaced before Send so the next comparison is against the value just sent.
            this.LatestCdmaSoftHandoffState = new CdmaSoftHandoffState(utcTime, ProviderInstanceIdentity, value);
            /* Send the newly created information element to the runtime. */
            Send(this.LatestCdmaSoftHandoffState);
          }
        }
      }

      /// <summary>
      /// Gets and sets the latest CdmaSoftHandoffState information element.
      /// </summary>
      protected CdmaSoftHandoffState LatestCdmaSoftHandoffState
      {
        // Null until the first CreateIfChanged; CreateOutOfContext does nothing while it is null.
        get
        {
          return latestCdmaSoftHandoffState;
        }

        // Private so that only this class replaces it, and each replacement is sent at once.
        private set
        {
          latestCdmaSoftHandoffState = value;
        }
      }
    }
}
