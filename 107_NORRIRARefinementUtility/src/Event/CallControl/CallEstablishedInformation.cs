/*
 * Describes an established call: its domain and index, and optionally a CSFB radio technology and
 * a call direction. It is a business entity that converts to and from ComplexEventData. The
 * contract constructor reads the same keys that Data writes, so an instance can be carried in an
 * event contract and rebuilt from it. ToString, GetHashCode and OnCompareTo all work over the same
 * four values.
 */
using System;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
  /// <summary>
  /// Describes the situation when a call has been established (CSFB call).
  /// </summary>
  [Serializable]
  public class CallEstablishedInformation : BusinessEntity<CallEstablishedInformation>
  {
    /// <summary>
    /// These keys are shared by the contract constructor and Data; both must use the same strings
    /// for a round trip to keep its values.
    /// </summary>
    private const string CsfbCallRadioTechnologyKey = "CsfbCallRadioTechnology";
    private const string CallDirectionKey = "CallDirection";
    private const string CallDomainKey = "CallDomain";
    private const string CallIndexKey = "CallIndex";

    private CallDirection? callDirection;
    private RadioTechnology? csfbCallRadioTechnology;
    private CallDomainValue? callDomain;
    private int callIndex;

    /// <summary>
    /// The radio technology and direction default to null, and ToString then leaves them out of its
    /// text.
    /// </summary>
    public CallEstablishedInformation(CallDomainValue? callDomain, int callIndex, RadioTechnology? csfbRat = null, CallDirection? callDirection = null)
    {
      this.CsfbCallRadioTechnology = csfbRat;
      this.CallDirection = callDirection;
      this.CallDomain = callDomain;
      this.CallIndex = callIndex;
    }

    public CallEstablishedInformation(ComplexEventContract contract)
    {
      ComplexEventData data = contract.Data;
      this.CsfbCallRadioTechnology = data.GetNullableEnumValue<RadioTechnology>(CsfbCallRadioTechnologyKey);
      this.CallDirection = data.GetNullableEnumValue<CallDirection>(CallDirectionKey);
      this.CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
      // A missing index reads as 0.
      this.CallIndex = data.GetInt32(CallIndexKey, 0);
    }

    /// <summary>
    /// Each read creates a new ComplexEventData with all four values, including null ones, under
    /// the keys the contract constructor reads.
    /// </summary>
    public ComplexEventData Data
    {
      get
      {
        ComplexEventData data = new ComplexEventData();
        data.Add(CsfbCallRadioTechnologyKey, this.CsfbCallRadioTechnology);
        data.Add(CallDirectionKey, this.CallDirection);
        data.Add(CallDomainKey, this.CallDomain);
        data.Add(CallIndexKey, this.CallIndex);

        return data;
      }
    }

    public CallDirection? CallDirection
    {
      get { return this.callDirection; }
      private set { this.callDirection = value; }
    }

    public RadioTechnology? CsfbCallRadioTechnology
    {
      get { return this.csfbCallRadioTechnology; }
      private set { this.csfbCallRadioTechnology = value; }
    }

    public CallDomainValue? CallDomain
    {
      get { return this.callDomain; }
      private set { this.callDomain = value; }
    }

    public int CallIndex
    {
      get { return this.callIndex; }
      private set { this.callIndex = value; }
    }

    /// <summary>
    /// Return a string that represents the current object.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();

      // The first line combines LTE with the CSFB radio technology through
      // InterSystemEventTextHelper and appends " call", followed on the same line by the direction
      // text. The line break is added only if at least one of these was written, so without either
      // value the text starts directly with the domain.
      if (CsfbCallRadioTechnology != null)
      {
        sb.Append(InterSystemEventTextHelper.GetCombinedTechnologyNames(RadioTechnology.Lte,
                                                                        CsfbCallRadioTechnology.Value));
        sb.Append(" call");
      }

      if (CallDirection != null)
      {
        sb.Append(String.Format(CultureInfo.InvariantCulture, "Direction: {0}", CallDirection.Value.StringValue()));
      }

      if (sb.Length > 0) sb.AppendLine();

      if (this.CallDomain != null)
      {
        sb.Append("Call domain: ");
        sb.AppendLine(this.CallDomain.Value.StringValue());
      }

      // The index is always written, even when it is 0.
      sb.Append("Call index ");
      sb.AppendLine(this.CallIndex.ToString(CultureInfo.InvariantCulture));

      return sb.ToString();
    }

    public override int GetHashCode()
    {
      // XOR of the four values' hashes. A null nullable value hashes to 0, so a missing direction
      // and a missing radio technology add nothing to the result.
      int hashCode = this.CallDirection.GetHashCode();
      hashCode = hashCode ^ this.CsfbCallRadioTechnology.GetHashCode();
      hashCode = hashCode ^ this.CallDomain.GetHashCode();
      hashCode = hashCode ^ this.CallIndex.GetHashCode();

      return hashCode;
    }

    /// <summary>
    /// Compares direction, then radio technology, then domain, then index, moving to each step only
    /// while every earlier comparison was equal. A null other returns 1, so any instance sorts
    /// after null.
    /// </summary>
    protected override int OnCompareTo(CallEstablishedInformation other)
    {
      int result = 0;

      if (other == null)
      {
        result = 1;
      }
      else
      {
        result = CompareHelper.CompareNullable(this.CallDirection, other.CallDirection);
        if (result == 0)
        {
          result = CompareHelper.CompareNullable(this.CsfbCallRadioTechnology, other.CsfbCallRadioTechnology);
        }

        if (result == 0)
        {
          result = CompareHelper.CompareNullable(this.CallDomain, other.CallDomain);
        }

        if (result == 0)
          result = this.CallIndex.CompareTo(other.CallIndex);
      }

      return result;
    }
  }
}
