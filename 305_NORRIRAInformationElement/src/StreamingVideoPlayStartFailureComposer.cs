using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.StreamingVideoPlayStartFailure)] public abstract class StreamingVideoPlayStartFailureComposer:Refinement.Composer.Composer { protected void Create(DataModel.UtcTime utcTime){Send(new StreamingVideoPlayStartFailure(utcTime,ProviderInstanceIdentity));}}}
