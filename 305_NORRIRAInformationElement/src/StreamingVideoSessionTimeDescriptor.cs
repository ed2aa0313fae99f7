using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [SinglePropertyAccessor(PropertyAccessorType.Value)][Description(InformationElementIdentity.StreamingVideoSessionTime)] public sealed class StreamingVideoSessionTimeDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingVideoSessionTimeDescriptor OneAndOnlyInstance=new StreamingVideoSessionTimeDescriptor(); public static StreamingVideoSessionTimeDescriptor Instance{get{return OneAndOnlyInstance;}}}}
