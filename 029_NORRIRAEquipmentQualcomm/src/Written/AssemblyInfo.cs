// The designers (Properties/Resources.*.Designer.cs) read hidden resource keys through the obfuscator's StringDecoder,
// which 298 stands in for (a pass-through).
global using StringDecoder = NORRIRA.Services.Data.StringDecoder;

// Marks the assembly as an equipment driver, so the equipment loader finds its detector and equipment
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>), as the other equipment drivers are marked.
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
