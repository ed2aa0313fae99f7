#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region GuiFunctionId

    /// <summary>
    /// Define the GUI functions
    /// </summary>
    [CLSCompliant(false)]
    public enum GuiFunctionId
        : ushort
    {
        /// <summary>
        /// Invalid Function.
        /// </summary>
        Invalid = 0x0000,
        
        /// <summary>
        /// Get the largest available display size.
        /// </summary>
        LargestDisplaySize = 0x0001,

        /// <summary>
        /// Create a window of specified size on a specific location on a display.
        /// </summary>
        CreateWindow = 0x006A,

        /// <summary>
        /// Destroys a window drawn on the screen.
        /// </summary>
        DestroyWindow= 0x006B,

        /// <summary>
        /// Allocates a display session for the screen.
        /// </summary>
        CreateDisplaySession = 0x006F,

        /// <summary>
        /// Releases an allocated display session.
        /// </summary>
        DestroyDisplaySession = 0x0070,

        /// <summary>
        /// Control the Z-order of an application window.
        /// </summary>
        ReorderWindow = 0x0078,
    }
    #endregion
}
