using System;
using NORRIRA.Core.Reflection;

namespace NORRIRA.Equipment.Framework
{
    /// <summary>
    /// Describes the actual equipment types contained by an assembly
    /// </summary>
    [Obsolete("This attribute is no longer needed, update Equipment.config instead")]
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class EquipmentAssemblyTypeAttribute : AssemblyTypeAttribute
    {
        /// <summary>
        /// Initialize an instance of the object.
        /// </summary>
        public EquipmentAssemblyTypeAttribute()
        {
        }
    }
}
