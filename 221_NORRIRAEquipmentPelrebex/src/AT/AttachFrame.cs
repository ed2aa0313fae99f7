/*
 * Holds the AT command text sent by this partial command frame.
 */
using System;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    [Serializable]
    public partial class AttachFrame : CommandFrame
    {
        private static readonly string AtAttach = "AT^PSA";
    }
}
