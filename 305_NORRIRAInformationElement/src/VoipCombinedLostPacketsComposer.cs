using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.VoipCombinedLostPackets)] public abstract class VoipCombinedLostPacketsComposer:Refinement.Composer.Composer { protected void Create(DataModel.UtcTime utcTime, int value){Send(new VoipCombinedLostPackets(utcTime,ProviderInstanceIdentity,value));}}}
