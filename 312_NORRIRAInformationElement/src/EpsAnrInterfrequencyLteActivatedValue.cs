/*
 * Pairs a physical cell identity with a serving-cell Earfcn as a comparable value that composers
 * use to detect change. Both fields are set only in the constructor.
 */
using System;
using System.Globalization;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
  public class EpsAnrInterfrequencyLteActivatedValue : BusinessEntity<EpsAnrInterfrequencyLteActivatedValue>
  {
    private ushort physicalCellIdentity;
    private Earfcn servingCell;

    public EpsAnrInterfrequencyLteActivatedValue(UInt16 physicalCellIdentity, Earfcn servingCell)
    {
      this.physicalCellIdentity = physicalCellIdentity;
      this.servingCell = servingCell;
    }

    public override string ToString()
    {
      // Writes the serving cell first, which is the reverse of the comparison order, e.g. "300;12"
      // for cell 300 and identity 12.
      return string.Format(CultureInfo.InvariantCulture,
          "{0};{1}", servingCell, physicalCellIdentity);
    }

    public override int GetHashCode()
    {
      return physicalCellIdentity.GetHashCode() ^ servingCell.GetHashCode();
    }

    protected override int OnCompareTo(EpsAnrInterfrequencyLteActivatedValue other)
    {
      // Compares the physical cell identity and then the serving cell, both passed as deferred
      // lambdas to ChainedCompareTo.
      return BusinessEntity.ChainedCompareTo(
        () => physicalCellIdentity.CompareTo(other.physicalCellIdentity),
        () => servingCell.CompareTo(other.servingCell));
    }
  }
}
