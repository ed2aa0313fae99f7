/*
 * Provides the single descriptor for the maximum jitter buffer playout delay, created once in the
 * static constructor. It also provides the matching element, whose Duration value is turned into a
 * number or text for a given unit. Both conversions yield null or an empty string when the element
 * is invalid for that key and unit.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(InformationElementIdentity.VoipJitterBufferPlayoutDelayMaximum)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class VoipJitterBufferPlayoutDelayMaximumDescriptor : DataDelayDescriptor
  {
    private static readonly VoipJitterBufferPlayoutDelayMaximumDescriptor m_instance;

    static VoipJitterBufferPlayoutDelayMaximumDescriptor()
    {
      m_instance = new VoipJitterBufferPlayoutDelayMaximumDescriptor();
    }

    public static VoipJitterBufferPlayoutDelayMaximumDescriptor Instance
    {
      get { return m_instance; }
    }
  }

  public sealed partial class VoipJitterBufferPlayoutDelayMaximum : InformationElement<VoipJitterBufferPlayoutDelayMaximum, Duration>
  {
    public override double? ToDouble(int key, DataModel.Unit unit)
    {
      return IsValid(key, unit) ? Value.ToDouble(unit) : null;
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      return IsValid(key, unit) ? Value.ToString(unit, 1) : string.Empty;
    }
  }
}
