using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [SinglePropertyAccessor(PropertyAccessorType.Value)][Description(InformationElementIdentity.StreamingPlayerSessionTime)] public sealed class StreamingPlayerSessionTimeDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingPlayerSessionTimeDescriptor OneAndOnlyInstance=new StreamingPlayerSessionTimeDescriptor(); public static StreamingPlayerSessionTimeDescriptor Instance{get{return OneAndOnlyInstance;}}}}
