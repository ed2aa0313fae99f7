// The mark by which the equipment loader finds this assembly's detectors and service providers
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>).
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
