/*
 * Provides the single descriptor for the audio RTP lost-packets-rate element and rebuilds an
 * RtpLostPacketsRateAudio element from a stored contract. The descriptor is built once in the
 * static constructor and reached through Instance. Its attributes declare a nullable double
 * contract and a percentage base.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.Domain.Refinement;
  using NORRIRA.Domain.Refinement.Contract;
  using NORRIRA.Refinement.Contract;
  using NORRIRA.Refinement.InformationElement;
  using NORRIRA.Refinement.Utility;

  [Description(IdentityRepository.InformationElementIdentity.RtpLostPacketsRateAudio)]
  [SinglePropertyAccessor(PropertyAccessorType.Value)]
  [ContractType(typeof(InformationElementContract<double?>))]
  [MiscCategory(MiscCategory.PacketLoss)]
  [DataModel.MeasurementCategory(DataModel.MeasurementCategory.IP)]
  public sealed partial class RtpLostPacketsRateAudioDescriptor : PercentageDescriptorBase
  {
    private static readonly RtpLostPacketsRateAudioDescriptor OneAndOnlyInstance;

    static RtpLostPacketsRateAudioDescriptor()
    {
      OneAndOnlyInstance = new RtpLostPacketsRateAudioDescriptor();
    }

    public static RtpLostPacketsRateAudioDescriptor Instance
    {
      get { return OneAndOnlyInstance; }
    }

    /// <summary>
    /// The cast matches the ContractType attribute on this class; a contract of any other type
    /// makes this cast throw InvalidCastException.
    /// </summary>
    protected override InformationElement FromContract(InformationElementContract informationElementContract)
    {
      return new RtpLostPacketsRateAudio((InformationElementContract<double?>)informationElementContract);
    }
  }
}
