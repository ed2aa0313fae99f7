/*
 * Gives derived composers a deduplicating way to publish six call statistics. For each element it
 * remembers the last one sent, and a CreateIfChanged method sends a new element only when nothing
 * is cached, the cached one is not InContext, or its value compares unequal to the new value.
 * CreateOutOfContext replaces every cached in-context element with one built from just the time
 * and the provider identity and sends it. Each cache is independent, so one statistic never
 * affects another.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{

  [ComposesInformationElement(InformationElementIdentity.CallBlockedCount)]
  [ComposesInformationElement(InformationElementIdentity.CallBlockRate)]
  [ComposesInformationElement(InformationElementIdentity.CallDroppedCount)]
  [ComposesInformationElement(InformationElementIdentity.CallDropRate)]
  [ComposesInformationElement(InformationElementIdentity.CallSuccessCount)]
  [ComposesInformationElement(InformationElementIdentity.CallEventSuccessRate)]
  public abstract class CallEventStatisticsComposer : Composer
  {
    /// <summary>
    /// The last element sent for each statistic; each stays null until its first send, and these
    /// are the only state shared between the methods.
    /// </summary>
    private CallBlockedCount latestCallBlockedCount;
    private CallBlockRate latestCallBlockRate;
    private CallDroppedCount latestCallDroppedCount;
    private CallDropRate latestCallDropRate;
    private CallSuccessCount latestCallSuccessCount;
    private CallEventSuccessRate latestCallEventSuccessRate;

    private CallBlockedCount        LatestCallBlockedCount
    {
      get { return latestCallBlockedCount; }
      set { latestCallBlockedCount = value; }
    }
    private CallBlockRate           LatestCallBlockRate
    {
      get { return latestCallBlockRate; }
      set { latestCallBlockRate = value; }
    }
    private CallDroppedCount        LatestCallDroppedCount
    {
      get { return latestCallDroppedCount; }
      set { latestCallDroppedCount = value; }
    }
    private CallDropRate            LatestCallDropRate
    {
      get { return latestCallDropRate; }
      set { latestCallDropRate = value; }
    }
    private CallSuccessCount        LatestCallSuccessCount
    {
      get { return latestCallSuccessCount; }
      set { latestCallSuccessCount = value; }
    }
    private CallEventSuccessRate    LatestCallEventSuccessRate
    {
      get { return latestCallEventSuccessRate; }
      set { latestCallEventSuccessRate = value; }
    }

    /// <summary>
    /// Example: calling with (t1, 3) on an empty cache sends; (t2, 3) returns early and nothing is
    /// sent, so the cached element keeps time t1; (t3, 4) sends again.
    /// </summary>
    protected void CreateIfChangedCallBlockedCount(UtcTime utcTime, Int32 value)
    {
      // Written as an early return, the inverse of the condition in the sibling methods, but it
      // keeps the same three rules.
      if (LatestCallBlockedCount != null &&
          LatestCallBlockedCount.InContext &&
          LatestCallBlockedCount.Value.CompareTo(value) == 0)
      {
        return;
      }

      // The cache is updated before Send, so the cache always holds the element that was sent
      // last.
      LatestCallBlockedCount = new CallBlockedCount(utcTime, ProviderInstanceIdentity, value);

      Send(LatestCallBlockedCount);
    }
    protected void CreateIfChangedCallBlockRate(UtcTime utcTime, PercentageValue value)
    {
      // The null check comes first, so InContext and Value are only read on a non-null element.
      if (LatestCallBlockRate == null ||
          !LatestCallBlockRate.InContext ||
          (LatestCallBlockRate.Value.CompareTo(value) != 0))
      {
          LatestCallBlockRate = new CallBlockRate(utcTime, ProviderInstanceIdentity, value);
          Send(LatestCallBlockRate);
      }
    }
    protected void CreateIfChangedCallDroppedCount(UtcTime utcTime, Int32 value)
    {
      // A count of 0 following 0 is suppressed in the same way as any other repeated value.
      if (LatestCallDroppedCount == null ||
          !LatestCallDroppedCount.InContext ||
          LatestCallDroppedCount.Value.CompareTo(value) != 0)
      {
        LatestCallDroppedCount = new CallDroppedCount(utcTime, ProviderInstanceIdentity, value);

        Send(LatestCallDroppedCount);
      }
    }
    protected void CreateIfChangedCallDropRate(UtcTime utcTime, PercentageValue value)
    {
      if (LatestCallDropRate == null ||
          !LatestCallDropRate.InContext ||
          (LatestCallDropRate.Value.CompareTo(value) != 0))
      {
          LatestCallDropRate = new CallDropRate(utcTime, ProviderInstanceIdentity, value);
          Send(LatestCallDropRate);
      }
    }
    protected void CreateIfChangedCallSuccessCount(UtcTime utcTime, Int32 value)
    {
      // This is split into two branches that duplicate the creation code, but it sends under the
      // same conditions as the other methods.
      if (LatestCallSuccessCount == null ||
          !LatestCallSuccessCount.InContext)
      {
        LatestCallSuccessCount = new CallSuccessCount(utcTime, ProviderInstanceIdentity, value);

        Send(LatestCallSuccessCount);
      }
      else
      {
        // The Int32 value is compared directly, so 5 followed by 5 sends nothing.
        Int32 oldValue = LatestCallSuccessCount.Value;

        if (oldValue.CompareTo(value) != 0)
        {
          LatestCallSuccessCount = new CallSuccessCount(utcTime, ProviderInstanceIdentity, value);

          Send(LatestCallSuccessCount);
        }
      }
    }
    protected void CreateIfChangedCallEventSuccessRate(UtcTime utcTime, PercentageValue value)
    {
      if (LatestCallEventSuccessRate == null ||
          !LatestCallEventSuccessRate.InContext ||
          (LatestCallEventSuccessRate.Value.CompareTo(value) != 0))
      {
          LatestCallEventSuccessRate = new CallEventSuccessRate(utcTime, ProviderInstanceIdentity, value);
          Send(LatestCallEventSuccessRate);
      }
    }

    /// <summary>
    /// Each of the six checks runs on its own; a statistic whose cache is null or not InContext is
    /// skipped, so no element is sent for a statistic that was never reported.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallBlockedCount))
      {
        // The constructor without a value replaces the cache; if the new element is not InContext,
        // the next CreateIfChanged call for this statistic sends even an unchanged value.
        LatestCallBlockedCount = new CallBlockedCount(utcTime, ProviderInstanceIdentity);
        Send(LatestCallBlockedCount);
      }

      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallBlockRate))
      {
        LatestCallBlockRate = new CallBlockRate(utcTime, ProviderInstanceIdentity);
        Send(LatestCallBlockRate);
      }

      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallDroppedCount))
      {
        LatestCallDroppedCount = new CallDroppedCount(utcTime, ProviderInstanceIdentity);
        Send(LatestCallDroppedCount);
      }
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallDropRate))
      {
        LatestCallDropRate = new CallDropRate(utcTime, ProviderInstanceIdentity);
        Send(LatestCallDropRate);
      }
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallSuccessCount))
      {
        LatestCallSuccessCount = new CallSuccessCount(utcTime, ProviderInstanceIdentity);
        Send(LatestCallSuccessCount);
      }
      // The success-rate cache is handled last, in the same order as the fields are declared.
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallEventSuccessRate))
      {
        LatestCallEventSuccessRate = new CallEventSuccessRate(utcTime, ProviderInstanceIdentity);
        Send(LatestCallEventSuccessRate);
      }
    }
  }
}
