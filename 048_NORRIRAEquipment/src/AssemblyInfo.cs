// Written: marks the assembly as equipment, so that the equipment loader finds its detectors
// (AssemblyLoader<T, EquipmentAssemblyTypeAttribute>).
[assembly: NORRIRA.Equipment.Framework.EquipmentAssemblyType]
// Written: the part writes its own assembly attributes (GenerateAssemblyInfo is off), so the tests' access is named here.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Program.Tests")]
