using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Additions;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.ZalleRa.Settings
{
    // The HiSilicon driver's texts (the files' NORRIRA.Equipment.ZalleRa.Properties); inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide them.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

    /// <summary>
    /// 海思设备的配置设置
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class ZalleRaEquipmentSettings : EquipmentSettings
    {
        /// <summary>
        /// 日志信令过滤设置
        /// </summary>
        private ZalleRaLogMaskSettings logmaskSettings = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalleRaEquipmentSettings"/> class.
        /// </summary>
        public ZalleRaEquipmentSettings(string instanceIdentity): base(instanceIdentity)
        {
        }

        /// <summary>
        /// 获取请求帧
        /// </summary> 
        [Browsable(false)]
        public Collection<ZalleRaRequestFrame> Requests
        {
            get 
            {
                Collection<ZalleRaRequestFrame> ret = new Collection<ZalleRaRequestFrame>(); 
                if (LogMask != null)
                    ret = LogMask.Requests; 
                return ret;
            }
        }

        /// <summary>
        /// Gets or sets the log mask settings.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [UserScopedSetting()]
        public ZalleRaLogMaskSettings LogMask
        {
            get
            {
                return logmaskSettings;
            }

            internal set
            {
                SafeSetInstanceId(value);
                logmaskSettings = value;
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
		public override void Save()
		{
            SafeSave(logmaskSettings);
            base.Save();
		}

        /// <summary>
        /// Reloads this instance.
        /// </summary>
        public override void Reload()
        {
            SafeReload(logmaskSettings);
            base.Reload();
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public override void Reset()
        {
            SafeReset(logmaskSettings);
            base.Reset();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults.</returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(string.Empty);
        }

        /// <summary>
        /// Validates the specified rule set.
        /// </summary>
        /// <param name="ruleSet">The rule set.</param>
        /// <returns>Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults.</returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate(string ruleSet)
        {
            var results = base.Validate(ruleSet); 
            // 验证日志信令设置 
            if (logmaskSettings != null)
            {
                if (!logmaskSettings.Validate(ruleSet).IsValid)
                {
                    results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(
                        Resources.ValidationErrors,
                        this,
                        "LogMask",
                        null,
                        null));
                }
            }
            return results;
        }

  /// <summary>
  /// Initializes a new instance of the <see cref="ZalleRaEquipmentSettings"/> class.
  /// </summary>
  /// <param name="info">反序列化信息</param>
  /// <param name="context">反序列化上下文</param>
        protected ZalleRaEquipmentSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new System.ArgumentNullException("info");
                }

                object val = info.GetValue("logmaskSettings", typeof(ZalleRaLogMaskSettings));
                if (val != null)
                {
                    logmaskSettings = (ZalleRaLogMaskSettings)val;
                }
            }
        }

  /// <summary>
  /// 获取序列化对象.
  /// </summary>
  /// <param name="info">The info.</param>
  /// <param name="context">The context.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("logmaskSettings", logmaskSettings);
            }
            base.GetObjectData(info, context);
        }

#region 安全操作

  /// <summary>
  /// 安全保存
  /// </summary>
  /// <param name="setting">配置对象</param>
        private static void SafeSave(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Save();
            }
        }

        /// <summary>
        /// 安全重载
        /// </summary>
        /// <param name="setting">配置对象</param>
        private static void SafeReload(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reload();
            }
        }

        /// <summary>
        /// 安全重置
        /// </summary>
        /// <param name="setting">配置对象</param>
        private static void SafeReset(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.Reset();
            }
        }

        /// <summary>
        /// 安全标识ID
        /// </summary>
        /// <param name="setting">配置对象</param>
        private void SafeSetInstanceId(PersistentSettingsBase setting)
        {
            if (setting != null)
            {
                setting.SettingsKey = this.SettingsKey;
            }
        }
#endregion 安全操作
    }
}
