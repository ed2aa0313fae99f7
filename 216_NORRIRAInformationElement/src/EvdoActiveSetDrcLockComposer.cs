namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Evdo active set drc lock state information element composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetDrcLockProduced)]
    public abstract class EvdoActiveSetDrcLockComposer : Composer
    {
      /// <summary>
      /// The latest Active set drc lock state information element.
      /// </summary>
      private EvdoActiveSetDrcLock latestEvdoActiveSetDrcLock;

      /// <summary>
      /// Create an Active set drc lock state information element.
      /// </summary>
      /// <param name="utcTime">The UTC timestamp.</param>
      /// <param name="value">The IE value.</param>
      protected void Create(UtcTime utcTime, IEnumerable<DrcLockState> value)
      {
        /* Create the Evdo active set drc lock information element. */
        LatestEvdoActiveSetDrcLock = new EvdoActiveSetDrcLock(utcTime, ProviderInstanceIdentity, value);

        /* Send the newly created information element to the runtime. */
        Send(LatestEvdoActiveSetDrcLock);
      }

      /// <summary>
      /// Create an out-of-context Evdo active set drc lock information element.
      /// </summary>
      /// <param name="utcTime">The UTC timestamp.</param>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
        /* Is the latest evdo active set drc lock information element still in-context? */
        if ((LatestEvdoActiveSetDrcLock != null) && LatestEvdoActiveSetDrcLock.InContext)
        {
          // The value-less element stands for out-of-context; once sent, the InContext test above
          // keeps repeated calls from sending it again.
          LatestEvdoActiveSetDrcLock = new EvdoActiveSetDrcLock(utcTime, ProviderInstanceIdentity);
          Send(LatestEvdoActiveSetDrcLock);
        }
      }
  
      /// <summary>
      /// Gets and sets the latest active set drc lock state information element.
      /// </summary>
      protected EvdoActiveSetDrcLock LatestEvdoActiveSetDrcLock
      {
        // Null until the first Create; CreateOutOfContext does nothing while it is null.
        get
        {
            return latestEvdoActiveSetDrcLock;
        }

        // Private so that only Create and CreateOutOfContext replace it, each followed by Send.
        private set
        {
            latestEvdoActiveSetDrcLock = value;
        }
      }
    }
}
