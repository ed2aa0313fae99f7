/*
 * Declares the persistent settings set for the PTT disable service, bound to
 * ServiceIdentity.PttDisable, with no configurable properties of its own. The constructors fix the
 * service identity. OnCreateSet returns the same derived type for a given set identifier.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// PersistentSettingsProvider stores the set. The SerializationInfo constructor supports
    /// runtime deserialization of the [Serializable] type.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]	
    [Serializable]
    public class PttDisableSettings : ServiceSettings
    {
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttDisableSettings"/>类的新实例。
        /// </summary>
        public PttDisableSettings() : base(ServiceIdentity.PttDisable, null) { }
		
		#endregion
		
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttDisableSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttDisableSettings(Guid identity) : base(identity, ServiceIdentity.PttDisable, null) { }
		
        /// <summary>
        /// 初始化<see cref="PttDisableSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttDisableSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		
		#region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			// Passes the identifier to the protected constructor, which pairs it with
			// ServiceIdentity.PttDisable so the new set keeps this service's identity.
			return new PttDisableSettings(identity);
        }
		
		#endregion
    }
}
