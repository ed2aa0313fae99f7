/*
 * Holds how a finished call ended, why it ended, its duration, domain and index, and whether it
 * was established, as a business entity whose properties have only private setters. The public
 * constructor and the contract constructor fill the same properties. Data writes those properties
 * back under the same keys the contract constructor reads, so a value can travel inside a
 * ComplexEventContract and be rebuilt from it. ToString, GetHashCode and OnCompareTo all work over
 * the same six values. A companion extension class maps CallEndType values to the display text
 * that ToString uses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
  [Serializable]
  public class CallEndInformation : BusinessEntity<CallEndInformation>
  {
    /// <summary>
    /// These key strings are shared by the contract constructor and Data, so renaming one stops
    /// data written under the old key from being read back.
    /// </summary>
    private const string CallEndTypeKey     = "CallEndType";
    private const string CallEndCauseKey    = "CallEndCause";
    private const string CallDurationKey    = "CallDuration";
    private const string CallDomainKey      = "CallDomain";
    private const string CallIndexKey       = "CallIndex";
    private const string CallEstablishedKey = "CallEstablished";

    private CallEndCause?          callEndCause;
    private CallEndType?           callEndType;
    private Duration               callDuration;
    private CallDomainValue?       callDomain;
    private int                    callIndex;
    private bool                   callEstablished;

    public CallEndInformation(CallDomainValue? callDomain, CallEndType? endType, CallEndCause? callEndCause, Duration callDuration, int callIndex,
                              bool callEstablished = true)
    {
      CallDomain          = callDomain;
      CallEndType         = endType;
      CallEndCause        = callEndCause;
      // A null duration is replaced by Duration.InvalidValue, so objects built here never hold
      // null. The contract constructor does not make this substitution, which is why ToString and
      // GetHashCode still check the duration for null.
      CallDuration        = callDuration ?? Duration.InvalidValue;
      CallIndex           = callIndex;
      CallEstablished     = callEstablished;
    }

    /// <summary>
    /// Rebuilds the entity from an event contract's data. A missing index reads as 0 and a missing
    /// established flag reads as false, whereas the public constructor's callEstablished parameter
    /// defaults to true.
    /// </summary>
    public CallEndInformation(ComplexEventContract contract)
    {
      ComplexEventData data = contract.Data;
      CallEndType     = data.GetNullableEnumValue<CallEndType>(CallEndTypeKey);
      CallEndCause    = data.GetNullableEnumValue<CallEndCause>(CallEndCauseKey);
      CallDuration    = data.GetDuration(CallDurationKey);
      CallDomain      = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
      CallIndex       = data.GetInt32(CallIndexKey, 0);
      CallEstablished = data.GetBoolean(CallEstablishedKey, false);
    }

    /// <summary>
    /// Each read builds a fresh ComplexEventData holding all six values, including nullable ones as
    /// they are, under the keys the contract constructor reads back.
    /// </summary>
    public ComplexEventData Data
    {
      get
      {
        ComplexEventData data = new ComplexEventData();
        data.Add(CallEndTypeKey,     CallEndType);
        data.Add(CallEndCauseKey,    CallEndCause);
        data.Add(CallDurationKey,    CallDuration);
        data.Add(CallDomainKey,      CallDomain);
        data.Add(CallIndexKey,       CallIndex);
        data.Add(CallEstablishedKey, CallEstablished);
        return data;
      }
    }


    public CallEndCause? CallEndCause
    {
      get { return callEndCause;  }
      private set { callEndCause = value; }
    }

    public CallEndType? CallEndType
    {
      get { return callEndType; }
      private set { callEndType = value; }
    }

    public Duration CallDuration
    {
      get { return callDuration; }
      private set { callDuration = value; }
    }

    public CallDomainValue? CallDomain
    {
      get { return callDomain; }
      private set { callDomain = value; }
    }

    public int CallIndex
    {
      get { return callIndex; }
      private set { callIndex = value; }
    }

    public bool CallEstablished
    {
      get { return callEstablished; }
      private set { callEstablished = value; }
    }

    /// <summary>
    /// Return a string that represents the current object.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();

      // ToString writes one line per value and skips a null cause, duration, end type or domain,
      // while the index and the established status are always written.
      if (this.CallEndCause != null)
      {
        sb.AppendLine(this.CallEndCause.Value.StringValue());
      }

      // The duration is converted to milliseconds and rounded by Math.Round's default
      // round-half-to-even rule, so 1234.6 ms prints as "Duration: 1235 ms" and 2.5 ms prints as
      // "Duration: 2 ms".
      double? durationInMs = CallDuration != null ? CallDuration.ToDouble(Unit.Millisecond) : null;
      if (durationInMs != null)
      {
        sb.Append("Duration: ");
        sb.AppendLine(String.Format(CultureInfo.InvariantCulture, "{0} ms", (int) Math.Round(durationInMs.Value)));
      }

      if (this.CallEndType != null)
      {
        sb.AppendLine(CallEndType.Value.StringValue());
      }

      if (CallDomain != null)
      {
        sb.Append("Call domain: ");
        sb.AppendLine(CallDomain.Value.StringValue());
      }

      sb.Append("Call index ");
      sb.AppendLine(CallIndex.ToString(CultureInfo.InvariantCulture));

      sb.AppendLine(CallEstablished ? "Call established" : "Call not established");

      return sb.ToString();
      }
    public override int GetHashCode()
    {
      // Combines the fields' hashes with XOR. A null duration contributes 0, and an unset nullable
      // enum also hashes to 0, as Nullable<T> does.
      int hashCode = CallDuration == null ? 0 : CallDuration.GetHashCode();
      hashCode = hashCode ^ CallEndCause.GetHashCode();
      hashCode = hashCode ^ CallEndType.GetHashCode();
      hashCode = hashCode ^ CallDomain.GetHashCode();
      hashCode = hashCode ^ CallIndex.GetHashCode();
      hashCode = hashCode ^ CallEstablished.GetHashCode();
      return hashCode;
    }
    /// <summary>
    /// A null other returns 1 before any field is compared. Otherwise ChainedCompareTo is given the
    /// comparisons in this order: end type, duration, cause, domain, index, then established flag.
    /// </summary>
    protected override int OnCompareTo(CallEndInformation other)
    {
      if (other == null)
        return 1;

      return BusinessEntity.ChainedCompareTo(
        () => CompareHelper.CompareNullable(CallEndType, other.CallEndType),
        () => CompareHelper.CompareObject(CallDuration, other.CallDuration),
        () => CompareHelper.CompareNullable(CallEndCause, other.CallEndCause),
        () => CompareHelper.CompareNullable(CallDomain, other.CallDomain),
        () => CallIndex.CompareTo(other.CallIndex),
        () => CallEstablished.CompareTo(other.CallEstablished));
    }

  }

  public static class ExtendsCallEndType
  {
    /// <summary>
    /// Filled once in the static constructor and afterwards only read by StringValue.
    /// </summary>
    private static readonly Dictionary<CallEndType, string> CallEndTypeStrings;

    /// <summary>
    /// Returns the display text for an end type, or an empty string for any value not in the table,
    /// so ToString never appends null from here.
    /// </summary>
    public static string StringValue(this CallEndType value)
    {
      string stringValue;
      CallEndTypeStrings.TryGetValue(value, out stringValue);
      return stringValue ?? String.Empty;
    }

    static ExtendsCallEndType()
    {
      Dictionary<CallEndType, string> dict = new Dictionary<CallEndType, string>();

      dict.Add(CallEndType.Normal, "Normal release");
      dict.Add(CallEndType.NotACallCompletedWithSdcch, " A call completed on SDCCH");
      dict.Add(CallEndType.NotACallCompletedWithSignallingBearer, " A call completed on signalling bearer");
      dict.Add(CallEndType.TechnicalDropReleaseMissing, "Dropped but release was missing");
      dict.Add(CallEndType.UserBusy, "User Busy");
      dict.Add(CallEndType.TechnicalDropSipByeResponseMissing, "Dropped but SIP BYE response was missing");

      CallEndTypeStrings = dict;
    }
  }
}
