using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  /// <summary>
  /// RTP jitter audio information element class.
  /// </summary>
  public sealed partial class RtpJitterAudio : InformationElement<RtpJitterAudio, Duration>
  {
    #region Overridden methods

    /// <summary>
    /// Obtains a string representations of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit. </param>
    /// <returns>
    /// A <see cref="System.String"/> containing a string representation of this information element.
    /// </returns>
    public override string ToString(int key, Unit unit)
    {
      if (InContext == false)
      {
        return string.Empty;
      }

      return Value.ToString(unit, 1);
    }

    /// <summary>
    /// Obtains a numeric representation of this information element using the specified measurement unit.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="unit">The measurement unit. </param>
    /// <returns>
    /// The value of this information element in the given unit, or null when it is out of context.
    /// </returns>
    public override double? ToDouble(int key, Unit unit)
    {
      return InContext == false ? (double?) null : Value.ToDouble(unit);
    }

    /// <summary>
    /// Convert this information element instance to its contract representation.
    /// </summary>
    /// <returns>
    /// This information element instance in contract data form.
    /// </returns>
    protected override InformationElementContract ToContract()
    {
      return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.Millisecond));
    }

    #endregion
  }

  #region Descriptor

  /// <summary>
  /// RTP jitter audio description class.
  /// </summary>
  [Description(InformationElementIdentity.RtpJitterAudio)]
  [SinglePropertyAccessor(PropertyAccessorType.Double)]
  [ContractType(typeof (InformationElementContract<double?>))]
  public sealed partial class RtpJitterAudioDescriptor : DataDelayDescriptor
  {
    /// <summary>
    /// Initializes the one and only instance of this class.
    /// </summary>
    static RtpJitterAudioDescriptor()
    {
      OneAndOnlyInstance = new RtpJitterAudioDescriptor();
    }

    /// <summary>
    /// Gets the one and only instance of this class.
    /// </summary>
    public static RtpJitterAudioDescriptor Instance { get { return OneAndOnlyInstance; } }

    /// <summary>
    /// Converts an <see cref="InformationElementContract" /> based class to its information element form.
    /// </summary>
    /// <param name="informationElementContract">The information element contract object to convert.</param>
    /// <returns>An information element.</returns>
    protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new RtpJitterAudio((InformationElementContract<double?>) informationElementContract);
    }

    private static readonly RtpJitterAudioDescriptor OneAndOnlyInstance;
  }

  #endregion
}
