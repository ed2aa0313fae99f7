using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { public sealed partial class VoipCombinedLostPackets:Refinement.InformationElement.Event<VoipCombinedLostPackets,int> { [Refinement.InformationElement.ExportedProperty] public int ConsecutiveLostPackets{get{return Value;}}public override string ToString(){return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);}protected override InformationElementContract ToContract(){return new Refinement.Contract.EventContract<int>(this,()=>Value);}}}
