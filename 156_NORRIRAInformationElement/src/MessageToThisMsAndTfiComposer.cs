/*
 * Base composer for three elements: MessageToThisMs, the downlink TFI and the uplink TFI. Each
 * element has its own field holding the last one sent. MessageToThisMs is sent on every call with
 * no duplicate check. The two TFI elements go out only when there is no last element, the last one
 * is out of context, or it holds a different byte. Each element also has an out-of-context method
 * that sends an element with no value only while the last one is in context, so repeated calls
 * emit it once. The int overloads narrow the value to byte and reuse the byte path.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement(InformationElementIdentity.MessageToThisMs)]
  [ComposesInformationElement(InformationElementIdentity.TfiDownlink)]
  [ComposesInformationElement(InformationElementIdentity.TfiUplink)]
  public abstract class MessageToThisMsAndTfiComposer : Composer
  {
    #region Fields

    /// <summary>
    /// Each field stays null until its element is first sent, and is replaced on every send,
    /// including the sends with no value.
    /// </summary>
    private MessageToThisMs latestMessageToThisMs;
    private TfiDownlink latestTfiDownlink;
    private TfiUplink latestTfiUplink;

    #endregion

    #region MessageToThisMs

    /// <summary>
    /// Unlike the TFI methods, this compares nothing with the last value, so two calls with true
    /// send two elements.
    /// </summary>
    protected void CreateMessageToThisMs(UtcTime utcTime, bool value)
    {
      LatestMessageToThisMs = new MessageToThisMs(utcTime, ProviderInstanceIdentity, value);
      Send(LatestMessageToThisMs);
    }

    /// <summary>
    /// Specific report is not set in log.
    /// </summary>
    protected void CreateMessageToThisMsOutOfContext(UtcTime utcTime)
    {
      if ((LatestMessageToThisMs != null) && LatestMessageToThisMs.InContext)
      {
        LatestMessageToThisMs = new MessageToThisMs(utcTime, ProviderInstanceIdentity);
        Send(LatestMessageToThisMs);
      }
    }

    protected MessageToThisMs LatestMessageToThisMs
    {
      get { return latestMessageToThisMs; }
      private set { latestMessageToThisMs = value; }
    }

    #endregion

    #region Tfi downlink

    // Written: the form 311's MessageToThisMsAndTfiComposer calls, with the TFI as an int (0-31).
    protected void CreateTfiDownlinkIfChanged(UtcTime utcTime, int value)
    {
        // In an unchecked context the cast keeps only the low eight bits, so 260 becomes 4 and -1
        // becomes 255 before the comparison.
        CreateTfiDownlinkIfChanged(utcTime, (byte)value);
    }

    protected void CreateTfiDownlinkIfChanged(UtcTime utcTime, byte value)
    {
      // Example: the last element is in context with 5; a call with 5 returns below, while 6 falls
      // through and is sent. After an out-of-context send, this guard fails, so even an equal
      // value is sent again.
      if ((null != LatestTfiDownlink) && LatestTfiDownlink.InContext)
      {
        byte information = LatestTfiDownlink.Value;
        if (information.CompareTo(value) == 0)
        {
          return;
        }
      }

      CreateTfiDownlink(utcTime, value);
    }

    /// <summary>
    /// Specific report is not set in log.
    /// </summary>
    protected void CreateTfiDownlinkOutOfContext(UtcTime utcTime)
    {
      if ((null != LatestTfiDownlink) && LatestTfiDownlink.InContext)
      {
        LatestTfiDownlink = new TfiDownlink(utcTime, ProviderInstanceIdentity);
        Send(LatestTfiDownlink);
      }
    }

    protected TfiDownlink LatestTfiDownlink
    {
      get { return latestTfiDownlink; }
      private set { latestTfiDownlink = value; }
    }

    #endregion

    #region Tfi uplink

    // Written: the form 311's MessageToThisMsAndTfiComposer calls, with the TFI as an int (0-31).
    protected void CreateTfiUplinkIfChanged(UtcTime utcTime, int value)
    {
        // Narrowed to byte the same way as the downlink overload before the comparison.
        CreateTfiUplinkIfChanged(utcTime, (byte)value);
    }

    protected void CreateTfiUplinkIfChanged(UtcTime utcTime, byte value)
    {
      // The same rule as the downlink path, written as one condition: send when there is no last
      // element, when it is out of context, or when its byte differs.
      if ((LatestTfiUplink == null) || !LatestTfiUplink.InContext || (LatestTfiUplink.Value.CompareTo(value) != 0))
      {
        CreateTfiUplink(utcTime, value);
      }
    }

    /// <summary>
    /// Specific report is not set in log.
    /// </summary>
    protected void CreateTfiUplinkOutOfContext(UtcTime utcTime)
    {
      if ((LatestTfiUplink != null) && LatestTfiUplink.InContext)
      {
        LatestTfiUplink = new TfiUplink(utcTime, ProviderInstanceIdentity);
        Send(LatestTfiUplink);
      }
    }

    protected TfiUplink LatestTfiUplink
    {
      get { return latestTfiUplink; }
      private set { latestTfiUplink = value; }
    }

    #endregion

    #region Private methods

    /// <summary>
    /// The field is set before Send, so the next if-changed call compares against this value.
    /// </summary>
    private void CreateTfiDownlink(UtcTime utcTime, byte value)
    {
      LatestTfiDownlink = new TfiDownlink(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTfiDownlink);
    }

    private void CreateTfiUplink(UtcTime utcTime, byte value)
    {
      LatestTfiUplink = new TfiUplink(utcTime, ProviderInstanceIdentity, value);
      Send(LatestTfiUplink);
    }

    #endregion
  }
}
