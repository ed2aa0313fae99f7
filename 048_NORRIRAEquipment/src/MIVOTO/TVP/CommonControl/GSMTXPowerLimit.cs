using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Configuration;
using NORRIRA.Business;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    [Serializable]
    [CLSCompliant(false)]
    public class GsmTxPowerLimit : CommonInformationElements
    {
        // Written from its caller (the TX power limit settings compare the control's result with Completed, its success).
        public static class ResultIEI
        {
            public const NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode Completed = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode.Success;
        }

        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmTxPowerLimit(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.TxPowerLimitControl))
        {
        }

        /// <summary>
        /// ConvertDbmToPower returns this when the dBm is above the band's maximum or the IEI is
        /// not a power limit band.
        /// </summary>
        public const int PowerValueNotUsed = 254;
        /// <summary>
        /// These are byte positions inside a power limit IE value: hardware maximum at 0 and
        /// current limit at 1.
        /// </summary>
        private const byte Hardware = 0;
        private const byte Current = 1;

        public GsmTxPowerLimit(CommonControl cc) : base(cc) { }

        /// <summary>
        /// Specifies if an IE with the specified IEI is present in the packet
        /// </summary>
        public bool IsIeiPresent(GsmTxPowerLimitIEI iei)
        {
            // Returns true only when this message is the GAS block's TxPowerLimitControl function.
            // Otherwise it returns false even if a matching IE exists.
            if (EqualBlockAndFunction(this, CCBlockId.GAS, GASFunctionId.TxPowerLimitControl))
            {
                foreach (CommonControlIE ie in IE)
                {
                    if (ie.IEI == (byte)iei)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Specifies the current Power Level Limit for GSM 850
        /// </summary>
        public byte CurrentPowerLevelLimit850
        {
            get
            {
                // If the IE holds only one byte, the current limit equals the hardware limit. A
                // missing IE gives 0.
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit850, Current);
            }
        }

        /// <summary>
        /// Specifies the current Power Level Limit for GSM 900
        /// </summary>
        public byte CurrentPowerLevelLimit900
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit900, Current);
            }
        }

        /// <summary>
        /// Specifies the current Power Level Limit for GSM 1800
        /// </summary>
        public byte CurrentPowerLevelLimit1800
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit1800, Current);
            }
        }

        /// <summary>
        /// Specifies the current Power Level Limit for GSM 1900
        /// </summary>
        public byte CurrentPowerLevelLimit1900
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit1900, Current);
            }
        }

        /// <summary>
        /// Specifies the Hardware Max Power Level Limit for GSM 850
        /// </summary>
        public byte HardwareMaxPowerLevelLimit850
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit850, Hardware);
            }
        }

        /// <summary>
        /// Specifies the Hardware Max Power Level Limit for GSM 900
        /// </summary>
        public byte HardwareMaxPowerLevelLimit900
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit900, Hardware);
            }
        }

        /// <summary>
        /// Specifies the Hardware Max Power Level Limit for GSM 1800
        /// </summary>
        public byte HardwareMaxPowerLevelLimit1800
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit1800, Hardware);
            }
        }

        /// <summary>
        /// Specifies the Hardware Max Power Level Limit for GSM 1900
        /// </summary>
        public byte HardwareMaxPowerLevelLimit1900
        {
            get
            {
                return GetByte(GsmTxPowerLimitIEI.PowerLevelLimit1900, Hardware);
            }
        }

          /// <summary>
        /// Adds the Power Level Limit for the GSM 850 IE to the packet (in power) 
        /// </summary>
        /// <param name="power">The Power Level Limit for GSM 850 band in power</param>
        public void AddPowerLevelLimit850IE(byte power)
        {
            AddIE(new CommonControlIE((byte)GsmTxPowerLimitIEI.PowerLevelLimit850, power));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 850 IE to the packet.
        /// </summary>
        /// <param name="dbm">The Power Level Limit for GSM 850 band in dbm</param>
        public void AddPowerLevelLimit850IE(int dbm)
        {
            AddPowerLevelLimit850IE(ConvertDbmToPower(dbm, GsmTxPowerLimitIEI.PowerLevelLimit850));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 900 IE to the packet (in power) 
        /// </summary>
        /// <param name="power">The Power Level Limit for GSM 900 band in power</param>
        public void AddPowerLevelLimit900IE(byte power)
        {
            AddIE(new CommonControlIE((byte)GsmTxPowerLimitIEI.PowerLevelLimit900, power));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 900 IE to the packet.
        /// </summary>
        /// <param name="dbm">The Power Level Limit for GSM 900 band in dbm</param>
        public void AddPowerLevelLimit900IE(int dbm)
        {
            AddPowerLevelLimit900IE(ConvertDbmToPower(dbm, GsmTxPowerLimitIEI.PowerLevelLimit900));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 1800 IE to the packet (in power) 
        /// </summary>
        /// <param name="power">The Power Level Limit for GSM 1800 band in power</param>
        public void AddPowerLevelLimit1800IE(byte power)
        {
            AddIE(new CommonControlIE((byte)GsmTxPowerLimitIEI.PowerLevelLimit1800, power));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 1800 IE to the packet.
        /// </summary>
        /// <param name="dbm">The Power Level Limit for GSM 1800 band in dbm</param>
        public void AddPowerLevelLimit1800IE(int dbm)
        {
            AddPowerLevelLimit1800IE(ConvertDbmToPower(dbm, GsmTxPowerLimitIEI.PowerLevelLimit1800));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 1900 IE to the packet (in power) 
        /// </summary>
        /// <param name="power">The Power Level Limit for GSM 1900 band in power</param>
        public void AddPowerLevelLimit1900IE(byte power)
        {
            AddIE(new CommonControlIE((byte)GsmTxPowerLimitIEI.PowerLevelLimit1900, power));
        }

        /// <summary>
        /// Adds the Power Level Limit for the GSM 1900 IE to the packet.
        /// </summary>
        /// <param name="dbm">The Power Level Limit for GSM 1900 band in dbm</param>
        public void AddPowerLevelLimit1900IE(int dbm)
        {
            AddPowerLevelLimit1900IE(ConvertDbmToPower(dbm, GsmTxPowerLimitIEI.PowerLevelLimit1900));
        }

        /// <summary>
        /// Gets DbmCollection for specified IEI
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public SelectableComparableItemCollection<int> GetDbmCollection(GsmTxPowerLimitIEI iei)
        {
            SelectableComparableItemCollection<int> collection = new SelectableComparableItemCollection<int>();

            // Returns an empty collection when the IE is absent or the message is not a power
            // limit control.
            if (IsIeiPresent(iei))
            {
                int hwMaxPowerLevel = 0;
                switch (iei)
                {
                    case GsmTxPowerLimitIEI.PowerLevelLimit850:
                        hwMaxPowerLevel = HardwareMaxPowerLevelLimit850;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit900:
                        hwMaxPowerLevel = HardwareMaxPowerLevelLimit900;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit1800:
                        hwMaxPowerLevel = HardwareMaxPowerLevelLimit1800;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit1900:
                        hwMaxPowerLevel = HardwareMaxPowerLevelLimit1900;
                        break;
                    default:
                        return collection;
                }


                // The current level marks which entry is selected.
                int cmp;
                switch (iei)
                {
                    case GsmTxPowerLimitIEI.PowerLevelLimit850:
                        cmp = CurrentPowerLevelLimit850;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit900:
                        cmp = CurrentPowerLevelLimit900;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit1800:
                        cmp = CurrentPowerLevelLimit1800;
                        break;
                    case GsmTxPowerLimitIEI.PowerLevelLimit1900:
                        cmp = CurrentPowerLevelLimit1900;
                        break;
                    default:
                        return collection;
                }

                // For 850 and 900 the level is raised to at least 2. Each level up to 19 maps to
                // 43 - 2 * level dBm, so 2 gives 39 and 19 gives 5, matching ConvertPowerToDbm.
                if (iei == GsmTxPowerLimitIEI.PowerLevelLimit850 || iei == GsmTxPowerLimitIEI.PowerLevelLimit900)
                {
                    if (hwMaxPowerLevel < 2)
                    {
                        hwMaxPowerLevel = 2;
                    }

                    // Lower level numbers mean higher power, so the list runs from the hardware
                    // maximum down to 5 dBm.
                    for (int power = hwMaxPowerLevel; power < 20; power++)
                    {
                        collection.Add(power == cmp, 43 - power * 2);
                    }
                }
                else
                {
                    int power2 = 0;
                    if (iei == GsmTxPowerLimitIEI.PowerLevelLimit1800)
                    {
                        // Levels 29, 30 and 31 are extra high-power levels listed as 36, 34 and 32
                        // dBm. Setting power2 equal to the hardware level starts the normal range
                        // below at level 0.
                        if (hwMaxPowerLevel == 29)
                        {
                            collection.Add(29 == cmp, 36);
                            collection.Add(30 == cmp, 34);
                            collection.Add(31 == cmp, 32);
                            power2 = 29;
                        }
                        else if (hwMaxPowerLevel == 30)
                        {
                            collection.Add(30 == cmp, 34);
                            collection.Add(31 == cmp, 32);
                            power2 = 30;
                        }
                        else if (hwMaxPowerLevel == 31)
                        {
                            collection.Add(31 == cmp, 32);
                            power2 = 31;
                        }
                    }
                    else
                    {
                        // For 1900, levels 30 and 31 are listed as 33 and 32 dBm.
                        if (hwMaxPowerLevel == 30)
                        {
                            collection.Add(30 == cmp, 33);
                            collection.Add(31 == cmp, 32);
                            power2 = 30;
                        }
                        else if (hwMaxPowerLevel == 31)
                        {
                            collection.Add(31 == cmp, 32);
                            power2 = 31;
                        }
                    }

                    // Normal levels 0 to 15 map to 30 - 2 * level, so 0 gives 30 and 15 gives 0
                    // dBm. Any other hardware maximum of 16 or more adds no normal entries.
                    for (int power = hwMaxPowerLevel - power2; power < 16; power++)
                    {
                        collection.Add(power == cmp, 30 - power * 2);
                    }
                }
            }
            return collection;
        }

        /// <summary>
        /// Converts power to dbm (limits the power value to the valid range of the band).
        /// </summary>
        public static int ConvertPowerToDbm(int power, GsmTxPowerLimitIEI iei)
        {
            // An IEI that is not one of the four bands returns 0.
            int dbm = 0;
            GsmTxPowerLimitIEI gsmTxPowerLimitIEI = iei;
            switch (gsmTxPowerLimitIEI)
            {
                case GsmTxPowerLimitIEI.PowerLevelLimit850:
                case GsmTxPowerLimitIEI.PowerLevelLimit900:
                    // The level is clamped to 2..19. Level 2 gives 39 dBm and level 19 gives 5
                    // dBm.
                    if (power < 2)
                    {
                        power = 2;
                    }
                    else if (power > 19)
                    {
                        power = 19;
                    }
                    dbm = 39 - (power - 2) * 2;
                    break;
                case GsmTxPowerLimitIEI.PowerLevelLimit1800:
                    // Levels 29 and up use the extended scale: 29 gives 36, 30 gives 34 and 31
                    // gives 32. Higher levels are not clamped, so 32 gives 30.
                    if (power >= 29)
                    {
                        dbm = 36 - (power - 29) * 2;
                    }
                    else
                    {
                        // Levels 16 to 28 are treated as 15 and give 0 dBm. Negative levels are
                        // not clamped.
                        if (power > 15)
                        {
                            power = 15;
                        }
                        dbm = 30 - power * 2;
                    }
                    break;
                case GsmTxPowerLimitIEI.PowerLevelLimit1900:
                    if (power >= 30)
                    {
                        // Here each level step is 1 dB, so 30 gives 33 and 31 gives 32. Level 29
                        // falls into the normal branch and is treated as 15.
                        dbm = 33 - (power - 30);
                    }
                    else
                    {
                        if (power > 15)
                        {
                            power = 15;
                        }
                        dbm = 30 - power * 2;
                    }
                    break;
            }
            return dbm;
        }

        /// <summary>
        /// Converts dbm to power. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// The method performs boundary check on the value to ensure that it's originated
        /// from the normalized binary value</para>
        /// </remarks>
        public static byte ConvertDbmToPower(int dbm, GsmTxPowerLimitIEI iei)
        {
            int num = dbm;
            switch (iei)
            {
                case GsmTxPowerLimitIEI.PowerLevelLimit850:
                case GsmTxPowerLimitIEI.PowerLevelLimit900:
                    // Integer division rounds odd values toward the lower level number: 39 gives
                    // 2, 38 gives 3 and 5 gives 19. There is no lower bound, so values below 5
                    // give levels above 19.
                    if (num > 39)
                    {
                        return PowerValueNotUsed;
                    }
                    num = 19 - (num - 5) / 2;
                    return (byte)num;
                case GsmTxPowerLimitIEI.PowerLevelLimit1800:
                    if (num > 36)
                    {
                        return PowerValueNotUsed;
                    }
                    else
                    {
                        if (num < 31)
                        {
                            // Below 31 dBm, 30 gives level 0, 29 gives 1 and 0 gives 15. From 31
                            // up, 36 gives 29, 34 gives 30 and 32 gives 31.
                            num = 15 - num / 2;
                        }
                        else
                        {
                            num = 31 - (num / 2 - 16);
                        }
                    }
                    break;
                case GsmTxPowerLimitIEI.PowerLevelLimit1900:
                    if (num > 33)
                    {
                        return PowerValueNotUsed;
                    }
                    else if (num < 31)
                    {
                        // Below 31 dBm the mapping is the same as for 1800. From 31 up, 33 gives
                        // level 30 and 32 gives 31.
                        num = 15 - num / 2;
                    }
                    else
                    {
                        num = 31 - (num - 32);
                    }
                    break;
                default:
                    num = PowerValueNotUsed;
                    break;
            }
            return (byte)num;
        }

        /// <summary>
        /// Get byte value
        /// </summary>
        private byte GetByte(GsmTxPowerLimitIEI iei, byte position)
        {
            byte b = 0;
            CommonControlIE ie = GetIE((byte)iei);
            if (ie != null)
            {
                // A value shorter than the requested position falls back to byte 0. A missing or
                // empty IE gives 0.
                if (ie.GetValue().Length > position)
                {
                    b = ie.GetValue()[position];
                }
                else if (ie.GetValue().Length > 0)
                {
                    b = ie.GetValue()[0];
                }
            }
            return b;
        }
    }
}
