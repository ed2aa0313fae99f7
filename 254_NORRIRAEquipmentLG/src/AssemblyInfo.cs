// Marks the assembly as an equipment driver, so the equipment loader finds its detector and equipment
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>), as the other equipment drivers are marked.
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]

// The hybrid drivers (057) build on this driver's configurators, channels and additions.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NORRIRA.Equipment.Hybrid")]
