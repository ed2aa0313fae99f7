using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [MiscCategory(MiscCategory.Service)][SinglePropertyAccessor(PropertyAccessorType.Value)][Refinement.Contract.ContractType(typeof(NoValueEventContract))][Description(InformationElementIdentity.StreamingVideoSessionFailure)] public sealed class StreamingVideoSessionFailureDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingVideoSessionFailureDescriptor OneAndOnlyInstance=new StreamingVideoSessionFailureDescriptor(); public static StreamingVideoSessionFailureDescriptor Instance{get{return OneAndOnlyInstance;}}protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract){return new StreamingVideoSessionFailure(contract.Time,new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));}}}
