/*
 * Wraps a single physical cell identity as a comparable value, and ToString prints it in invariant
 * culture. Both the hash and the comparison use only that number, so values that compare equal
 * also get equal hashes.
 */
using System;
using System.Globalization;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
  public class EpsAnrIntrafrequencyLteActivatedValue : BusinessEntity<EpsAnrIntrafrequencyLteActivatedValue>
  {
    private ushort physicalCellIdentity;

    public EpsAnrIntrafrequencyLteActivatedValue(UInt16 physicalCellIdentity)
    {
      this.physicalCellIdentity = physicalCellIdentity;
    }

    public override string ToString()
    {
      return string.Format(
        CultureInfo.InvariantCulture, "{0}", physicalCellIdentity);
    }

    public override int GetHashCode()
    {
      return physicalCellIdentity.GetHashCode();
    }

    protected override int OnCompareTo(EpsAnrIntrafrequencyLteActivatedValue other)
    {
      return physicalCellIdentity.CompareTo(other.physicalCellIdentity);
    }
  }
}
