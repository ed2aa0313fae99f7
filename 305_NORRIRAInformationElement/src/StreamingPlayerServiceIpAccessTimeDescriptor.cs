using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [SinglePropertyAccessor(PropertyAccessorType.Value)][Description(InformationElementIdentity.StreamingPlayerServiceIpAccessTime)] public sealed class StreamingPlayerServiceIpAccessTimeDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingPlayerServiceIpAccessTimeDescriptor OneAndOnlyInstance=new StreamingPlayerServiceIpAccessTimeDescriptor(); public static StreamingPlayerServiceIpAccessTimeDescriptor Instance{get{return OneAndOnlyInstance;}}}}
