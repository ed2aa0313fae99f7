/*
 * Collects one double per (UARFCN index, pilot index) coordinate and publishes them as a
 * WcdmaScannedAggregatedToPeakEcDifference element. A derived composer is expected to call Reset,
 * then AddValue once per measurement, then CreateInformationElement with the cycle's time.
 * AddValue turns each coordinate into a single integer key through the descriptor singleton and
 * stores the value in workingContainer. CreateInformationElement builds and sends an element from
 * that dictionary when it holds any entry, and otherwise falls back to CreateOutOfContext. The
 * last element sent is kept in LatestWcdmaScannedAggregatedToPeakEcDifference, which the fallback
 * checks.
 */
using System.Collections.Generic;
using System.Resources;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement 
{
  [ComposesInformationElement(InformationElementIdentity.WcdmaScannedAggregatedToPeakEcDifference)]
  public abstract class WcdmaScannedAggregatedToPeakEcDifferenceComposer:Composer
  {
    /// <summary>
    /// Maps the descriptor's key for a coordinate to its value, so a second AddValue for the same
    /// coordinate overwrites the first.
    /// </summary>
    private Dictionary<int,double> workingContainer;
    private WcdmaScannedAggregatedToPeakEcDifference gc; 
  
    protected WcdmaScannedAggregatedToPeakEcDifferenceComposer()
      : base()
    {
      workingContainer = new Dictionary<int,double>();
    }

    protected void Reset()
    {
      // Must run before each cycle's AddValue calls, or values from the previous cycle stay in the
      // next element.
      workingContainer.Clear();
    }

    protected void AddValue(int uarfcnIndex, int pilotIndex, double value)
    {
      WcdmaScannedAggregatedToPeakEcDifferenceDescriptor d = WcdmaScannedAggregatedToPeakEcDifferenceDescriptor.Instance;

      int[] m = new int[] { uarfcnIndex, pilotIndex }; 
    
      // A coordinate that fails the descriptor's check is dropped without any error, and the
      // container is left unchanged.
      if (d.VerifyMultidimensionalCoordinate(m))
      {
        int k = d.CalculateKeyFromMultidimensionalCoordinate(m);
      
        workingContainer[k] = value;
      }
    }
  
    protected void CreateInformationElement(UtcTime utcTime)
    {
      // An empty container, for example after Reset with no valid AddValue, produces no measured
      // element and takes the out-of-context path.
      if (this.workingContainer.Count > 0)
      {
        LatestWcdmaScannedAggregatedToPeakEcDifference = new WcdmaScannedAggregatedToPeakEcDifference(utcTime, ProviderInstanceIdentity, workingContainer);

        Send(LatestWcdmaScannedAggregatedToPeakEcDifference);
      }
      else
        CreateOutOfContext(utcTime);
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // Sends only when the latest element fails IsNotNullAndInContext; otherwise nothing is sent
      // and the latest element stays as it is.
      if(!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedAggregatedToPeakEcDifference))
      {
        LatestWcdmaScannedAggregatedToPeakEcDifference = new WcdmaScannedAggregatedToPeakEcDifference(utcTime, ProviderInstanceIdentity); 
        Send(LatestWcdmaScannedAggregatedToPeakEcDifference);
      }
    }

    /// <summary>
    /// Only this class can set it, and the setter is called just before every Send.
    /// </summary>
    protected WcdmaScannedAggregatedToPeakEcDifference LatestWcdmaScannedAggregatedToPeakEcDifference
    {
      get
      {
        return gc;
      }
      private set
      {
        gc = value;
      }
    }

  }
}
