/*
 * Holds the AT command text this partial frame sends to request the modem version.
 */
using System;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    [Serializable]
    public partial class GetModemVersionFrame : CommandFrame
    {
        private static readonly string GetModemVersionString = @"AT^SModem=2";
    }
}
