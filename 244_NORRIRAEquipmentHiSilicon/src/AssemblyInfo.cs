// Marks this assembly as an equipment driver, so that the equipment loader finds its detectors
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>).
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
