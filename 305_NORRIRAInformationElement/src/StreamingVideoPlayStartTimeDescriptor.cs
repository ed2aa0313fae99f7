using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [SinglePropertyAccessor(PropertyAccessorType.Value)][Description(InformationElementIdentity.StreamingVideoPlayStartTime)] public sealed class StreamingVideoPlayStartTimeDescriptor:EventDescriptor<NotApplicable> { private static readonly StreamingVideoPlayStartTimeDescriptor OneAndOnlyInstance=new StreamingVideoPlayStartTimeDescriptor(); public static StreamingVideoPlayStartTimeDescriptor Instance{get{return OneAndOnlyInstance;}}}}
