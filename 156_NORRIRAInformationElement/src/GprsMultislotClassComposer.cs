/*
 * Keeps the last GprsMultislotClass element this composer sent, and sends a new one only when the
 * value or the context changes. CreateIfChanged sends an element with a value unless the last one
 * is in context and holds an equal int. CreateOutOfContext sends an element with no value, and
 * only while the last one is in context. A static helper maps a byte to 64 plus 32 times that
 * byte.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.EgprsWindowSize)]
  public abstract class GprsMultislotClassComposer : Composer
  {
    #region Fields

    /// <summary>
    /// Null until the first send and replaced on every send, so both create methods compare against
    /// the newest element.
    /// </summary>
    private GprsMultislotClass latestGprsMultislotClass;

    #endregion

    #region Methods

    /// <summary>
    /// Specific report is not set in log.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (LatestGprsMultislotClass != null)
      {
        // Together with the null check above, this makes repeated calls emit the element with no
        // value only once; with no earlier element, nothing is sent.
        if (LatestGprsMultislotClass.InContext)
        {
          LatestGprsMultislotClass = new GprsMultislotClass(utcTime, ProviderInstanceIdentity);
          Send(LatestGprsMultislotClass);
        }
      }
    }

    protected void CreateIfChanged(UtcTime utcTime, int value)
    {
      // Example: the last element is in context with 4; another 4 returns here, while 5 falls
      // through and is sent.
      if ((LatestGprsMultislotClass != null) && LatestGprsMultislotClass.InContext &&
          (0 == LatestGprsMultislotClass.Value.CompareTo(value)))
      {
        return;
      }

      LatestGprsMultislotClass = new GprsMultislotClass(utcTime, ProviderInstanceIdentity, value);
      Send(LatestGprsMultislotClass);
      return;
    }

    #endregion

    #region Properties

    protected GprsMultislotClass LatestGprsMultislotClass
    {
      get { return latestGprsMultislotClass; }
      private set { latestGprsMultislotClass = value; }
    }

    #endregion

    /// <summary>
    /// Example: 0 gives 64, 3 gives 160, and the largest byte, 255, gives 8224, well inside int
    /// range.
    /// </summary>
    protected static int ConvertEgprsWindowSizeEnumToRealSize(byte egprsWindowSize)
    {
      return 64 + 32*egprsWindowSize;
    }
  }
}
