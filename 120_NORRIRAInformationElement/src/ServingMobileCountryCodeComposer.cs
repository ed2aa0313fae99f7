/*
 * Turns decoded radio values into information elements and describes each kind of element. Each
 * composer keeps the element it last sent, sends a new one only when the value changes or context
 * is entered again, and sends a valueless out-of-context element once when context is lost. Each
 * element class checks validity first and then converts its wrapped value to a number or text. An
 * empty string or null means the element is invalid. Each descriptor is a single instance built in
 * its static constructor, exposed through Instance, and its attributes set the radio technologies,
 * category and accessor type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Base for composers of the ServingGalsarenIe element; a derived class supplies the decoding and
  /// calls the two protected methods below.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.ServingGalsarenIe)]
  public abstract class ServingMobileCountryCodeComposer : Composer
  {
    /// <summary>
    /// Sends a valueless element, built from the time and provider identity alone, only if an
    /// in-context element was the last one sent. Repeated calls therefore send at most one
    /// out-of-context element until a value is created again.
    /// </summary>
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((this.LatestServingMobileCountryCode != null) && this.LatestServingMobileCountryCode.InContext)
      {
        this.LatestServingMobileCountryCode = new ServingMobileCountryCode(utcTime, base.ProviderInstanceIdentity);
        this.Send(this.LatestServingMobileCountryCode);
      }
    }

    /// <summary>
    /// Sends when nothing was sent yet, the last element is out of context, or CompareTo reports a
    /// difference. For example, feeding the same code twice sends once, and feeding it again after
    /// CreateOutOfContext sends again.
    /// </summary>
    protected void CreateIfChanged(UtcTime utcTime, MobileCountryCode value)
    {
      if ((this.LatestServingMobileCountryCode == null) || (!this.LatestServingMobileCountryCode.InContext || (this.LatestServingMobileCountryCode.Value.CompareTo(value) != 0)))
      {
        this.LatestServingMobileCountryCode = new ServingMobileCountryCode(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(this.LatestServingMobileCountryCode);
      }
    }

    /// <summary>
    /// Null until the first send; only the two methods above replace it, and derived classes can
    /// read it to learn what was last sent.
    /// </summary>
    protected ServingMobileCountryCode LatestServingMobileCountryCode
    {
      get;
      private set;
    }
  }

  [RadioTechnology(RadioTechnology.Lte), MiscCategory(MiscCategory.NetworkAndRadioConfiguration), RadioTechnology(RadioTechnology.Cdma1x), RadioTechnology(RadioTechnology.Umts), RadioTechnology(RadioTechnology.Tdscdma), RadioTechnology(RadioTechnology.Gsm), Description(InformationElementIdentity.ServingGalsarenIe), SinglePropertyAccessorAttribute(PropertyAccessorType.Valid), ContractType(typeof(InformationElementContract<Nullable<short>>))]
  public sealed partial class ServingMobileCountryCodeDescriptor : ConcreteInformationElementDescriptor<short>
  {
    /// <summary>
    /// Returns the object the static constructor built, so every caller shares one descriptor.
    /// </summary>
    public static ServingMobileCountryCodeDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// Rebuilds the element from its contract; the cast throws if the contract is not the
    /// nullable-short form that ToContract produces.
    /// </summary>
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new ServingMobileCountryCode((InformationElementContract<Nullable<short>>) informationElementContract);
    }

    /// <summary>
    /// Runs once per type before first use, so Instance never sees an unset field.
    /// </summary>
    static ServingMobileCountryCodeDescriptor()
    {
      OneAndOnlyInstance = new ServingMobileCountryCodeDescriptor();
    }

    private static readonly ServingMobileCountryCodeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class ServingMobileNetworkCode : InformationElement<ServingMobileNetworkCode, MobileNetworkCode>
  {
    /// <summary>
    /// Valid only when the base check passes and the wrapped network code reports itself valid.
    /// </summary>
    public override bool IsValid(int key, Unit unit)
    {
      return base.IsValid(key, unit) && base.Value.IsValid;
    }

    /// <summary>
    /// Returns null when invalid or when the code gives no 16-bit value; otherwise widens it, so a
    /// short 15 becomes the int 15.
    /// </summary>
    public override Nullable<int> ToInt32(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
      {
        return null;
      }
      Nullable<short> num = base.Value.ToInt16();
      if (num.HasValue)
      {
        return num.GetValueOrDefault();
      }
      return null;
    }

    /// <summary>
    /// An invalid element yields an empty string rather than null.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        return base.Value.ToString();
      }
      return string.Empty;
    }

    /// <summary>
    /// The lambda reads the value when the contract asks for it, not when the contract is built,
    /// and yields the same nullable short that FromContract expects.
    /// </summary>
    protected override InformationElementContract ToContract()
    {
      return new InformationElementContract<Nullable<short>>((NORRIRA.Domain.Refinement.InformationElement) this, () => base.Value.ToInt16());
    }
  }

  /// <summary>
  /// Same pattern as the country code composer: it keeps the last network code element and sends
  /// only on a change or a context transition.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.ServingMncIe)]
  public abstract class ServingMobileNetworkCodeComposer : Composer
  {
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((this.LatestServingMobileNetworkCode != null) && this.LatestServingMobileNetworkCode.InContext)
      {
        this.LatestServingMobileNetworkCode = new ServingMobileNetworkCode(utcTime, base.ProviderInstanceIdentity);
        this.Send(this.LatestServingMobileNetworkCode);
      }
    }

    /// <summary>
    /// A new element goes out if none was sent, the last is out of context, or CompareTo differs
    /// from zero; an equal in-context value sends nothing.
    /// </summary>
    protected void CreateIfChanged(UtcTime utcTime, MobileNetworkCode value)
    {
      if ((this.LatestServingMobileNetworkCode == null) || (!this.LatestServingMobileNetworkCode.InContext || (this.LatestServingMobileNetworkCode.Value.CompareTo(value) != 0)))
      {
        this.LatestServingMobileNetworkCode = new ServingMobileNetworkCode(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(this.LatestServingMobileNetworkCode);
      }
    }

    protected ServingMobileNetworkCode LatestServingMobileNetworkCode
    {
      get;
      private set;
    }
  }

  [RadioTechnology(RadioTechnology.Cdma1x), RadioTechnology(RadioTechnology.Umts), RadioTechnology(RadioTechnology.Tdscdma), RadioTechnology(RadioTechnology.Lte), MiscCategory(MiscCategory.NetworkAndRadioConfiguration), Description(InformationElementIdentity.ServingMncIe), SinglePropertyAccessorAttribute(PropertyAccessorType.Valid), ContractType(typeof(InformationElementContract<Nullable<short>>)), RadioTechnology(RadioTechnology.Gsm)]
  public sealed partial class ServingMobileNetworkCodeDescriptor : ConcreteInformationElementDescriptor<short>
  {
    public static ServingMobileNetworkCodeDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// Digit is the only unit registered here, so OnPrepareUnit below prepares that unit.
    /// </summary>
    protected override void OnAddUnits()
    {
      base.Add(Unit.Digit, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
    {
      // Marks 0 to 999 as the normal range, shown in green.
      unitDescriptor.ValueRange.Set(0, (System.Int16) 999, System.Windows.Media.Colors.Green);
    }

    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new ServingMobileNetworkCode((InformationElementContract<Nullable<short>>) informationElementContract);
    }

    static ServingMobileNetworkCodeDescriptor()
    {
      OneAndOnlyInstance = new ServingMobileNetworkCodeDescriptor();
    }

    private static readonly ServingMobileNetworkCodeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class ServingRoutingAreaCode : InformationElement<ServingRoutingAreaCode, RoutingAreaCode>
  {
    /// <summary>
    /// Both the base check and the routing area code's own validity must hold.
    /// </summary>
    public override bool IsValid(int key, Unit unit)
    {
      if (!base.IsValid(key, unit))
      {
        return false;
      }
      return base.Value.IsValid;
    }

    /// <summary>
    /// Null when invalid or when the code has no byte form; a byte such as 200 becomes the int 200.
    /// </summary>
    public override Nullable<int> ToInt32(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
      {
        return null;
      }
      Nullable<byte> num = base.Value.ToByte();
      if (num.HasValue)
      {
        return num.GetValueOrDefault();
      }
      return null;
    }

    /// <summary>
    /// Uses the routing area code's own text form and gives an empty string when invalid.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        return base.Value.ToString();
      }
      return string.Empty;
    }
  }

  [SinglePropertyAccessorAttribute(PropertyAccessorType.Valid), RadioTechnology(RadioTechnology.Tdscdma), Description(InformationElementIdentity.ServingRacIe), RadioTechnology(RadioTechnology.Umts), RadioTechnology(RadioTechnology.Gsm), MiscCategory(MiscCategory.NetworkAndRadioConfiguration)]
  public sealed partial class ServingRoutingAreaCodeDescriptor : ConcreteInformationElementDescriptor<byte>
  {
    public static ServingRoutingAreaCodeDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static ServingRoutingAreaCodeDescriptor()
    {
      OneAndOnlyInstance = new ServingRoutingAreaCodeDescriptor();
    }

    private static readonly ServingRoutingAreaCodeDescriptor OneAndOnlyInstance;
  }

  public sealed partial class SpeechCodec : InformationElement<SpeechCodec, SpeechCodecValue>
  {
    /// <summary>
    /// Exposes the wrapped enumeration value directly, without a validity check.
    /// </summary>
    public SpeechCodecValue Codec
    {
      get
      {
        return base.Value;
      }
    }

    /// <summary>
    /// Validity is tested with the parameterless IsValid, so key and unit do not change the result;
    /// valid values are turned into text by ExtendsSpeechCodecValue.StringValue.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid())
      {
        return ExtendsSpeechCodecValue.StringValue(base.Value);
      }
      return string.Empty;
    }
  }

  /// <summary>
  /// Unlike the composers above, this one defers creation: SetValue or SetValueOutOfContext records
  /// a request, and OnFinalCompose2 acts on it.
  /// </summary>
  [ComposerDependency(MessageIdentity.SpeechCodecInfo), ComposesInformationElement(InformationElementIdentity.SpeechCodec)]
  public abstract class SpeechCodecComposer : Composer
  {
    /// <summary>
    /// Acts only if a request is pending and clears the flag first, so one request produces at most
    /// one send. A held value leads to CreateIfChanged, and a null value leads to
    /// CreateOutOfContext, both stamped with the input's time.
    /// </summary>
    protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
    {
      if (this.timeToCreate)
      {
        this.timeToCreate = false;
        if (this.pendingNewValue.HasValue)
        {
          this.CreateIfChanged(producerInput.UtcTime, this.pendingNewValue.Value);
        }
        else
        {
          this.CreateOutOfContext(producerInput.UtcTime);
        }
      }
    }

    /// <summary>
    /// Replaces any earlier pending request, so only the last call before the final compose step
    /// counts.
    /// </summary>
    protected void SetValue(SpeechCodecValue value)
    {
      this.pendingNewValue = new Nullable<SpeechCodecValue>(value);
      this.timeToCreate = true;
    }

    /// <summary>
    /// Requests an out-of-context element; it is sent only if the last element was in context.
    /// </summary>
    protected void SetValueOutOfContext()
    {
      this.pendingNewValue = null;
      this.timeToCreate = true;
    }

    protected SpeechCodec LatestSpeechCodec
    {
      get;
      private set;
    }

    /// <summary>
    /// Sends a valueless element only when the last one sent was in context, so losing context
    /// twice in a row yields one send.
    /// </summary>
    private void CreateOutOfContext(UtcTime utcTime)
    {
      if ((this.LatestSpeechCodec != null) && this.LatestSpeechCodec.InContext)
      {
        this.LatestSpeechCodec = new SpeechCodec(utcTime, base.ProviderInstanceIdentity);
        this.Send(this.LatestSpeechCodec);
      }
    }

    /// <summary>
    /// IsNotNullAndInContext folds the null and context checks into one call; a missing or
    /// out-of-context latest element forces a send even for an equal value.
    /// </summary>
    private void CreateIfChanged(UtcTime utcTime, SpeechCodecValue value)
    {
      if ((!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestSpeechCodec)) || (this.LatestSpeechCodec.Value.CompareTo(value) != 0))
      {
        this.LatestSpeechCodec = new SpeechCodec(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(this.LatestSpeechCodec);
      }
    }

    /// <summary>
    /// Set by either Set method and cleared in OnFinalCompose2; without it the final step would do
    /// nothing.
    /// </summary>
    private bool timeToCreate;

    /// <summary>
    /// Not cleared after use, but it is read only while timeToCreate is set.
    /// </summary>
    private Nullable<SpeechCodecValue> pendingNewValue;
  }

  [RadioTechnology(RadioTechnology.Umts), RadioTechnology(RadioTechnology.Gsm), ContainedEnumeration(typeof(SpeechCodecValue)), MeasurementCategory(MeasurementCategory.Voice), Description(InformationElementIdentity.SpeechCodec), SinglePropertyAccessor(PropertyAccessorType.Name)]
  public sealed partial class SpeechCodecDescriptor : ConcreteInformationElementDescriptor<Int32>
  {
    public static SpeechCodecDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    static SpeechCodecDescriptor()
    {
      OneAndOnlyInstance = new SpeechCodecDescriptor();
    }

    private static readonly SpeechCodecDescriptor OneAndOnlyInstance;
  }

  public sealed partial class TdscdmaMaximumAllowedUplinkTxPower : InformationElement<TdscdmaMaximumAllowedUplinkTxPower, TdscdmaUeTxPower>
  {
    /// <summary>
    /// Null when invalid; otherwise the power value converted for the requested unit.
    /// </summary>
    public override Nullable<double> ToDouble(int key, Unit unit)
    {
      if (!this.IsValid(key, unit))
      {
        return null;
      }
      return base.Value.ToDouble(unit);
    }

    public override string ToString(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        Nullable<double> num = this.ToDouble(key, unit);
        if (num.HasValue)
        {
          return num.Value.ToString(CultureInfo.InvariantCulture);
        }
      }
      return string.Empty;
    }
  }

  /// <summary>
  /// Keeps the last uplink power element and sends only on a change or a context transition.
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.TdscdmaMaximumAllowedUplinkTxPower)]
  public abstract class TdscdmaMaximumAllowedUplinkTxPowerComposer : Composer
  {
    protected void CreateOutOfContext(UtcTime utcTime)
    {
      if ((this.LatestTdscdmaMaximumAllowedUplinkTxPower != null) && this.LatestTdscdmaMaximumAllowedUplinkTxPower.InContext)
      {
        this.LatestTdscdmaMaximumAllowedUplinkTxPower = new TdscdmaMaximumAllowedUplinkTxPower(utcTime, base.ProviderInstanceIdentity);
        this.Send(this.LatestTdscdmaMaximumAllowedUplinkTxPower);
      }
    }

    /// <summary>
    /// A send happens only if nothing was sent yet, the last element is out of context, or
    /// CompareTo finds a different power.
    /// </summary>
    protected void CreateIfChanged(UtcTime utcTime, TdscdmaUeTxPower value)
    {
      if ((this.LatestTdscdmaMaximumAllowedUplinkTxPower == null) || (!this.LatestTdscdmaMaximumAllowedUplinkTxPower.InContext || (this.LatestTdscdmaMaximumAllowedUplinkTxPower.Value.CompareTo(value) != 0)))
      {
        this.LatestTdscdmaMaximumAllowedUplinkTxPower = new TdscdmaMaximumAllowedUplinkTxPower(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(this.LatestTdscdmaMaximumAllowedUplinkTxPower);
      }
    }

    protected TdscdmaMaximumAllowedUplinkTxPower LatestTdscdmaMaximumAllowedUplinkTxPower
    {
      get;
      private set;
    }
  }

  [RadioTechnology(RadioTechnology.Tdscdma), MiscCategory(MiscCategory.NetworkAndRadioConfiguration), Description(InformationElementIdentity.TdscdmaMaximumAllowedUplinkTxPower), SinglePropertyAccessor(PropertyAccessorType.Double)]
  public sealed partial class TdscdmaMaximumAllowedUplinkTxPowerDescriptor : ConcreteInformationElementDescriptor<Double>
  {
    public static TdscdmaMaximumAllowedUplinkTxPowerDescriptor Instance
    {
      get
      {
        return OneAndOnlyInstance;
      }
    }

    /// <summary>
    /// dBm is the only unit registered here, so it is the unit OnPrepareUnit prepares.
    /// </summary>
    protected override void OnAddUnits()
    {
      base.Add(Unit.DecibelMilliWatt, UnitOptions.Default);
    }

    protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
    {
      // Marks -50 to 33 as the normal range, shown in green.
      unitDescriptor.ValueRange.Set(-50, 33, System.Windows.Media.Colors.Green);
    }

    static TdscdmaMaximumAllowedUplinkTxPowerDescriptor()
    {
      OneAndOnlyInstance = new TdscdmaMaximumAllowedUplinkTxPowerDescriptor();
    }

    private static readonly TdscdmaMaximumAllowedUplinkTxPowerDescriptor OneAndOnlyInstance;
  }

  public sealed partial class TdscdmaServingCellIdentity : InformationElement<TdscdmaServingCellIdentity, RrcCellIdentity>
  {
    /// <summary>
    /// Null when invalid; otherwise the cell identity's own integer form.
    /// </summary>
    public override Nullable<int> ToInt32(int key, Unit unit)
    {
      if (this.IsValid(key, unit))
      {
        return base.Value.ToInt32();
      }
      return null;
    }

    /// <summary>
    /// ToInt32 already performs the validity check, so a null result covers both an invalid element
    /// and a missing value, and gives an empty string.
    /// </summary>
    public override string ToString(int key, Unit unit)
    {
      Nullable<int> num = this.ToInt32(key, unit);
      if (num.HasValue)
      {
        return num.Value.ToString(CultureInfo.InvariantCulture);
      }
      return string.Empty;
    }
  }
}
