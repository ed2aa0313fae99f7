using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [MiscCategory(MiscCategory.Service)][SinglePropertyAccessor(PropertyAccessorType.Value)][Refinement.Contract.ContractType(typeof(NoValueEventContract))][Description(InformationElementIdentity.StreamingPlayerSessionFailure)] public sealed class StreamingPlayerSessionFailureDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingPlayerSessionFailureDescriptor OneAndOnlyInstance=new StreamingPlayerSessionFailureDescriptor(); public static StreamingPlayerSessionFailureDescriptor Instance{get{return OneAndOnlyInstance;}}protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract){return new StreamingPlayerSessionFailure(contract.Time,new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));}}}
