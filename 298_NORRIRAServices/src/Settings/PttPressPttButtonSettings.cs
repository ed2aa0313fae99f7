/*
 * Declares the persistent settings set for the PTT press-button service, bound to
 * ServiceIdentity.PttPressPttButton, with no properties of its own. Its constructors and
 * OnCreateSet differ only in whether the set identifier is supplied.
 */
using System;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// PersistentSettingsProvider handles this set. Both constructors pass
    /// ServiceIdentity.PttPressPttButton, so every instance carries this service identity.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]	
    [Serializable]
    public class PttPressPttButtonSettings : ServiceSettings
    {
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttPressPttButtonSettings"/>类的新实例。
        /// </summary>
        public PttPressPttButtonSettings() : base(ServiceIdentity.PttPressPttButton, null) { }
		
		#endregion
		
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttPressPttButtonSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttPressPttButtonSettings(Guid identity) : base(identity, ServiceIdentity.PttPressPttButton, null) { }

		#endregion
		
		#region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			// Uses the protected Guid constructor, which keeps the service identity fixed while
			// taking the caller's set identifier.
			return new PttPressPttButtonSettings(identity);
        }
		
		#endregion
    }
}
