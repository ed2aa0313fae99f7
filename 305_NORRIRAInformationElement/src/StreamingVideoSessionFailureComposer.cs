using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.StreamingVideoSessionFailure)] public abstract class StreamingVideoSessionFailureComposer:Refinement.Composer.Composer { protected void Create(DataModel.UtcTime utcTime){Send(new StreamingVideoSessionFailure(utcTime,ProviderInstanceIdentity));}}}
