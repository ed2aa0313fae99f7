using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.ZalleRa.Shared;
using NORRIRA.Equipment.HiSilicon.Additions;
using System.Runtime.Serialization;
using System;
using System.Collections.ObjectModel;

namespace NORRIRA.Equipment.ZalleRa.Settings
{
    /// <summary>
    /// 日志信令过滤设置
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract partial class ZalleRaLogMaskSettings : PersistentSettingsBase
    {
        /// <summary>
        /// 请求帧
        /// </summary>
        [Browsable(false)]
        public abstract Collection<ZalleRaRequestFrame> Requests
        {
            get; 
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ZalleRaLogMaskSettings"/> class.
        /// </summary>
        protected ZalleRaLogMaskSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        } 

  /// <summary>
  /// Initializes a new instance of the <see cref="ZalleRaLogMaskSettings"/> class.
  /// </summary>
  /// <param name="info">反序列化信息</param>
  /// <param name="context">反序列化上下文</param>
        protected ZalleRaLogMaskSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 获取序列化对象
        /// </summary>
        /// <param name="info">序列化信息.</param>
        /// <param name="context">序列化上下文.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
