/*
 * Builds a log configuration request whose parameters are three 32-bit fields: log id, log
 * category and start switch. The constructor passes the header settings to the base frame, then
 * InternalCreate creates the three fields owned by this frame and copies in the enum values as
 * unsigned integers. Two static helpers choose values by protocol version. GetRequestOperationCode
 * picks between the two operation codes. GetCategoryMode picks between an explicit technology
 * category mode and the two fixed category modes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class SysUeLogCfgRequest : HiSiliconRequestFrame
    {
        const uint SysUeLogCfgRequestOperationCode = 0x5317;
        /// <summary>
        /// This code equals the code above plus 0x10000000.
        /// </summary>
        const uint SysUeLogCfgRequestOperationCode710 = 0x10015317;
        const byte CategoryMode = 0x00;
        const byte CategoryMode710 = 0x02;

        private UIntField logId;
        private UIntField logCategory;
        private UIntField startSwitch;
        #region Public Properties
        /// <summary>
        /// LOG ID
        /// </summary>
        public UIntField LogId
        {
            get { return logId; }
            private set
            {
                logId = value;
            }
        }

        /// <summary>
        /// LOG Category
        /// </summary>
        public UIntField LogCategory
        {
            get { return logCategory; }
            private set
            {
                logCategory = value;
            }
        }

        /// <summary>
        /// Start Switch
        /// </summary>
        public UIntField StartSwitch
        {
            get { return startSwitch; }
            private set
            {
                startSwitch = value;
            }
        }
        #endregion

        #region Constructors
        internal SysUeLogCfgRequest(
            int size, 
            uint messageId, 
            CatType catType, 
            byte catMode, 
            byte catUe, 
            ushort paramSize,
            LogId logId,
            LogCategory logCategory,
            bool startStatistics)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            this.InternalCreate(logId, logCategory, startStatistics);
        }
        #endregion
        
        #region Helpers
        private void InternalCreate(LogId logId, LogCategory logCategory, bool startStatistics)
        {
            this.LogId = new UIntField(this);
            // The enum is converted to its underlying number without any range check.
            this.LogId.Value = (uint)logId;

            this.LogCategory = new UIntField(this);
            this.LogCategory.Value = (uint)logCategory;

            this.StartSwitch = new UIntField(this);
            // Enabling sets only the highest bit (0x80000000), not 1 as in the UE request frames.
            // Disabling writes 0.
            this.StartSwitch.Value = (uint)(startStatistics ? 0x80000000 : 0);
        }

        private static uint GetRequestOperationCode(ProtocolVersion version)
        {
            // Any version other than Version515 gets the 710 code, including versions with no
            // branch of their own.
            if (version != ProtocolVersion.Version515)
            {
                return SysUeLogCfgRequestOperationCode710;
            }

            return SysUeLogCfgRequestOperationCode;
        }
        private static byte GetCategoryMode(ProtocolVersion version, TechnologyCatMode tcmode)
        {
            // An explicit technology mode is used only when both conditions hold. The tcmode is
            // set and the version is exactly Version710, and then its enum value is cast to a
            // byte.
            if (tcmode != TechnologyCatMode.Unspecified
                && version == ProtocolVersion.Version710)
            {
                return (byte)tcmode;
            }
            else
            {
                // For example, Version515 returns 0x00 even when a technology mode is given. Any
                // other version with an unspecified mode returns 0x02.
                if (version == ProtocolVersion.Version515)
                {
                    return CategoryMode;
                }

                return CategoryMode710;
            }
        }
        #endregion
    }
}
