/*
 * Gives the ushort function ids of the storage calls, covering containers, volumes, directories,
 * memory cards and files, with Invalid as the zero value. The values are explicit and unsorted,
 * and the type is marked CLSCompliant(false) because ushort is not a CLS-compliant type.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    [CLSCompliant(false)]
    public enum StorageFSUFunctionId : ushort
    {
        /// <summary>
        /// Invalid Function.
        /// </summary>
        Invalid = 0x0000,

        GetContainer = 0x0038,

        ReleaseObject = 0x0010,

        GetVolumeInfo = 0x0013,

        OpenDirectory = 0x0041,

        CloseDirectory = 0x0042,

        GetCardState = 0x0043,

        MountCard = 0x0044,

        UnmountCard = 0x0045,

        CreateDir = 0x0019,

        GetFirstContainedName = 0x0039,

        GetNextContainedName = 0x003A,
        
        OpenFile = 0x0033,

        CloseFile = 0x0024,

        CreateFile = 0x0014,

        WriteFile = 0x0022,

        ReadFile = 0x0021,

        RemoveFile = 0x0016,

        GetFileInfo = 0x0015,
    }
}
