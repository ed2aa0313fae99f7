/*
 * Declares the shared descriptor for the average jitter buffer playout delay, built once and
 * reached through Instance. It also declares the element itself, which holds a Duration value and
 * hands numeric and text output for the requested unit to that Duration.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Business;
  using NORRIRA.Domain.Refinement;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.InformationElement;

  [Description(InformationElementIdentity.VoipJitterBufferPlayoutDelayAverage)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  public sealed partial class VoipJitterBufferPlayoutDelayAverageDescriptor : DataDelayDescriptor
  {
    private static readonly VoipJitterBufferPlayoutDelayAverageDescriptor m_instance;

    static VoipJitterBufferPlayoutDelayAverageDescriptor()
    {
      m_instance = new VoipJitterBufferPlayoutDelayAverageDescriptor();
    }

    public static VoipJitterBufferPlayoutDelayAverageDescriptor Instance
    {
      get { return m_instance; }
    }
  }

  public sealed partial class VoipJitterBufferPlayoutDelayAverage : InformationElement<VoipJitterBufferPlayoutDelayAverage, Duration>
  {
    public override double? ToDouble(int key, DataModel.Unit unit)
    {
      return IsValid(key, unit) ? Value.ToDouble(unit) : null;
    }

    public override string ToString(int key, DataModel.Unit unit)
    {
      // Unlike the percentage elements, ToString checks validity against key and unit. It passes 1
      // as the second argument to Duration.ToString.
      return IsValid(key, unit) ? Value.ToString(unit, 1) : string.Empty;
    }
  }
}
