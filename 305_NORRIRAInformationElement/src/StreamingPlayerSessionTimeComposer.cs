using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.StreamingPlayerSessionTime)] public abstract class StreamingPlayerSessionTimeComposer:Refinement.Composer.Composer { protected void Create(DataModel.UtcTime utcTime, Business.Duration value){Send(new StreamingPlayerSessionTime(utcTime,ProviderInstanceIdentity,value));}}}
