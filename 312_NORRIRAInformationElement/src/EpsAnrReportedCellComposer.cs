/*
 * Sends reported-cell strings only when they change. CreateIfChanged builds and sends a new
 * element when the stored one fails IsNotNullAndInContext or holds a different string.
 * CreateOutOfContext sends a value-less element only while the stored one passes that check. Both
 * methods replace the stored element that later calls compare against.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
  [ComposesInformationElement((InformationElementIdentity)57436)]
  public abstract class EpsAnrReportedCellComposer : Composer
  {
    private EpsAnrReportedCell _latestEpsAnrReportedCell;

    protected void CreateIfChanged(UtcTime utcTime, string value)
    {
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrReportedCell))
      {
        LatestEpsAnrReportedCell =
            new EpsAnrReportedCell(utcTime, ProviderInstanceIdentity, value);

        Send(LatestEpsAnrReportedCell);
      }
      else
      {
        // The ordinal comparison is exact and culture-free, so "Cell" followed by "cell" sends
        // twice. A null value compares equal only to a stored null.
        if (
          string.Compare(
            LatestEpsAnrReportedCell.Value,
            value,
            System.StringComparison.Ordinal) == 0)
        {
          return;
        }
        LatestEpsAnrReportedCell =
          new EpsAnrReportedCell(utcTime, ProviderInstanceIdentity, value);

        Send(LatestEpsAnrReportedCell);
      }
    }

    protected void CreateOutOfContext(UtcTime utcTime)
    {
      // The method returns without sending unless the stored element passes the check, so a
      // value-less element goes out only after in-context data.
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrReportedCell))
      {
        return;
      }

      LatestEpsAnrReportedCell = new EpsAnrReportedCell(utcTime, ProviderInstanceIdentity);

      Send(LatestEpsAnrReportedCell);
    }

    protected EpsAnrReportedCell LatestEpsAnrReportedCell
    {
      get { return _latestEpsAnrReportedCell; }
      private set { _latestEpsAnrReportedCell = value; }
    }
  }
}
