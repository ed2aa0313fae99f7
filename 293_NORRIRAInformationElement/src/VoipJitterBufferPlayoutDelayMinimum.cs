/*
 * Provides the single descriptor for the minimum jitter buffer playout delay, built once in the
 * static constructor. It also provides the element that carries a Duration and delegates its
 * numeric and text forms, for a given unit, to that Duration. Both forms are suppressed when the
 * element is invalid for the key and unit.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(InformationElementIdentity.VoipJitterBufferPlayoutDelayMinimum)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class VoipJitterBufferPlayoutDelayMinimumDescriptor : DataDelayDescriptor
  {
    private static readonly VoipJitterBufferPlayoutDelayMinimumDescriptor m_instance;

    static VoipJitterBufferPlayoutDelayMinimumDescriptor()
    {
      m_instance = new VoipJitterBufferPlayoutDelayMinimumDescriptor();
    }

    public static VoipJitterBufferPlayoutDelayMinimumDescriptor Instance
    {
      get { return m_instance; }
    }
  }

  public sealed partial class VoipJitterBufferPlayoutDelayMinimum : InformationElement<VoipJitterBufferPlayoutDelayMinimum, Duration>
  {
    public override double? ToDouble(int key, DataModel.Unit unit)
    {
      return IsValid(key, unit) ? Value.ToDouble(unit) : null;
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      // Passes 1 as the second argument to Duration.ToString, as the average and maximum elements
      // do.
      return IsValid(key, unit) ? Value.ToString(unit, 1) : string.Empty;
    }
  }
}
