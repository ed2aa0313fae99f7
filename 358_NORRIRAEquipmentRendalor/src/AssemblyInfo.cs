// Marks the assembly as one that holds equipment (its detectors and its equipment), for the equipment loader of 303
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>).
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
