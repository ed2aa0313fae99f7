namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Evdo active set drc cover information element composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EvdoActiveSetDrcCoverProduced)]
    public abstract class EvdoActiveSetDrcCoverComposer : Composer
    {
      /// <summary>
      /// The latest DrcCover information element.
      /// </summary>
      private EvdoActiveSetDrcCover latestEvdoActiveSetDrcCover;

      /// <summary>
      /// Create an evdo active set drc cover information element.
      /// </summary>
      /// <param name="utcTime">The UTC timestamp.</param>
      /// <param name="value">The IE new value.</param>
      protected void Create(UtcTime utcTime, IEnumerable<byte?> value)
      {
        /* Create the evdo active set drc cover information element. */
        LatestEvdoActiveSetDrcCover = new EvdoActiveSetDrcCover(utcTime, ProviderInstanceIdentity, value);

        // Sends on every call without comparing to the previous value; callers decide when a new
        // value is emitted.
        Send(LatestEvdoActiveSetDrcCover);
      }

      /// <summary>
      /// Create an out-of-context Evdo active set drc cover information element.
      /// </summary>
      /// <param name="utcTime">The UTC timestamp.</param>
      protected void CreateOutOfContext(UtcTime utcTime)
      {
        /* Is the latest evdo active set drc cover information element still in-context? */
        if ((LatestEvdoActiveSetDrcCover != null) && LatestEvdoActiveSetDrcCover.InContext)
        {
          // A value-less element marks out-of-context. It is sent once, and repeated calls send
          // nothing more until Create sends a new value.
          LatestEvdoActiveSetDrcCover = new EvdoActiveSetDrcCover(utcTime, ProviderInstanceIdentity);
          Send(LatestEvdoActiveSetDrcCover);
        }
      }
      
      /// <summary>
      /// Gets and sets the latest evdo active set drc cover information element.
      /// </summary>
      /// <value>Latest evdo active set drc cover information element</value>
      protected EvdoActiveSetDrcCover LatestEvdoActiveSetDrcCover
      {
        // Null until the first Create; CreateOutOfContext does nothing while it is null.
        get
        {
          return latestEvdoActiveSetDrcCover;
        }

        // Private so that only Create and CreateOutOfContext replace it, each followed by Send.
        private set
        {
            latestEvdoActiveSetDrcCover = value;
        }
      }

    }
}
