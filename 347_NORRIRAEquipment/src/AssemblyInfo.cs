// Marks the assembly as an equipment driver, so the equipment loader finds its detector and equipment
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>).
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
