using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [MiscCategory(MiscCategory.Service)][SinglePropertyAccessor(PropertyAccessorType.Value)][Refinement.Contract.ContractType(typeof(NoValueEventContract))][Description(InformationElementIdentity.StreamingVideoPlayStartFailure)] public sealed class StreamingVideoPlayStartFailureDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingVideoPlayStartFailureDescriptor OneAndOnlyInstance=new StreamingVideoPlayStartFailureDescriptor(); public static StreamingVideoPlayStartFailureDescriptor Instance{get{return OneAndOnlyInstance;}}protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract){return new StreamingVideoPlayStartFailure(contract.Time,new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));}}}
