using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
namespace NORRIRA.InformationElement { public sealed partial class StreamingPlayerSessionTime:Refinement.InformationElement.Event<StreamingPlayerSessionTime,Business.Duration> { [Refinement.InformationElement.ExportedProperty] public Business.Duration PlayerSessionTime{get{return Value;}}public override string ToString(){double? value=Value.ToDouble(DataModel.Unit.Second);return value.HasValue?value.Value.ToString("f3",System.Globalization.CultureInfo.InvariantCulture)+" "+DataModel.Unit.Second.Name():string.Empty;}}}
