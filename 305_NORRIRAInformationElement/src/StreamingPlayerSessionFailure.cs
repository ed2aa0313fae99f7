using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { public sealed partial class StreamingPlayerSessionFailure:Refinement.InformationElement.Event<StreamingPlayerSessionFailure,Refinement.InformationElement.NotApplicable> { public override string ToString(){return string.Empty;}protected override InformationElementContract ToContract(){return new Refinement.Contract.NoValueEventContract(this);}}}
