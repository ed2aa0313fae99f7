#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region MMImageCameraFunctionId

    /// <summary>
    /// Describes the multimedia image and camera functions
    /// </summary>
    [CLSCompliant(false)]
    public enum MMImageCameraFunctionId
        : ushort
    {
        /// <summary>
        /// Zero is default(MMImageCameraFunctionId), so an unset id reads as Invalid. ReleaseCamera
        /// (0x0203) and CloseCamera (0x020A) have the same summary but different values. One cannot
        /// stand in for the other.
        /// </summary>
        Invalid = 0x0000,
        /// <summary>
        /// This request is used to obtain the Camera's information
        /// </summary>
        GetCameraInfo = 0x01F4,

        /// <summary>
        /// This Functions initialize the camera
        /// </summary>
        InitCamera = 0x01F6,

        /// <summary>
        /// This Functions closes the camera
        /// </summary>
        ReleaseCamera = 0x0203,

        /// <summary>
        /// This request is used to obtain a list of all the supported size-combinations of the Camera
        /// </summary>
        GetSupportedSizes = 0x01F7,

        /// <summary>
        /// This Functions open the camera
        /// </summary>
        OpenCamera = 0x0209,

        /// <summary>
        /// This Functions closes the camera
        /// </summary>
        CloseCamera = 0x020A,

        /// <summary>
        /// This Functions Starts the camera Capturing.
        /// TVP Design Specification TCmpMMImage Version 5.0 Rev A
        /// Section 28.4 (page 180) how ever 5.0being current.
        /// </summary>
        StartViewFinding = 0x01FB,

        /// <summary>
        /// This Functions Stops the camera Capturing.
        /// </summary>
        StopViewFinding = 0x0202,

        /// <summary>
        /// Sets the viewfinder resolution of the device
        /// </summary>
        SetViewfinderResolution = 0x0217,

        /// <summary>
        /// Sets the viewfinder area of the device
        /// </summary>
        SetViewfinderArea = 0x0218,
    }
    #endregion
}
