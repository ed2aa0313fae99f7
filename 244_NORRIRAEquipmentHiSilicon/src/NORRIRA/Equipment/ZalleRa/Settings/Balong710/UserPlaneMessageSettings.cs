using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Additions;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Settings;
using NORRIRA.ZalleRa.Shared;

namespace NORRIRA.Equipment.ZalleRa.Settings.Balong710
{
    // The HiSilicon driver's texts (the files' NORRIRA.Equipment.ZalleRa.Properties); inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide them.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class UserPlaneMessageSettings : LogCategorySettings
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPlaneMessageSettings"/> class.
        /// </summary>
        public UserPlaneMessageSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPlaneMessageSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity"></param>
        public UserPlaneMessageSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// 返回请求帧
        /// </summary>
        [Browsable(false)]
        public override Collection<ZalleRaRequestFrame> Requests
        {
            get
            {
                Collection<ZalleRaRequestFrame> ret = new Collection<ZalleRaRequestFrame>();
                ret.Add(new SysUeLogCfgRequest(LogId.HiuePsLogStart, LogCategory.HIUE_PS_LOG_USERPLANE_UL, UserPlaneMessage.Value(), ProtocolVersion.Version710));
                return ret;
            }
        }
        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            return string.Empty;
        } 

        /// <summary>
        /// 用户面控制信令
        /// </summary>
        [LocalizedCategory("UserPlaneMessage", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [UserScopedSetting()]
        public LogState UserPlaneMessage
        {
            get
            {
                return (LogState)this["UserPlaneMessage"];
            }
            set
            {
                this["UserPlaneMessage"] = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserPlaneMessageSettings"/> class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected UserPlaneMessageSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 得到对象序列化信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
