/*
 * Selection modes numbered implicitly: Automatic is 0, up to ManualAutomatic at 4.
 */
using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [Serializable]
    [CLSCompliant(false)]
    public enum PlmnSelectMode
    {
        Automatic,
        Manual,
        Deregister,
        SetFormat,
        ManualAutomatic
    }
}
