using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.StreamingVideoSessionTime)] public abstract class StreamingVideoSessionTimeComposer:Refinement.Composer.Composer { protected void Create(DataModel.UtcTime utcTime, Business.Duration value){Send(new StreamingVideoSessionTime(utcTime,ProviderInstanceIdentity,value));}}}
