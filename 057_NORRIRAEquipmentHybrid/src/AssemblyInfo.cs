// Marks the assembly as an equipment driver, so the equipment loader finds its detectors and equipment
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>), as the other equipment drivers are marked.
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
