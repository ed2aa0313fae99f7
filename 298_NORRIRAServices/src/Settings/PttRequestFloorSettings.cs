/*
 * Declares the persistent settings set for the PTT request-floor service, bound to
 * ServiceIdentity.PttRequestFloor. It exposes no properties of its own. The public constructor and
 * the protected Guid constructor both pass that identity and null to the base. A SerializationInfo
 * constructor supports runtime deserialization, and OnCreateSet returns new sets of this same
 * type.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.ServiceModel.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

namespace NORRIRA.Services.Settings
{
	/// <summary>
	/// 获取或设置 <see cref="PttRequestFloorSettings"/> 实例的配置项。
	/// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PttRequestFloorSettings : ServiceSettings
    {
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttRequestFloorSettings"/>类的新实例。
        /// </summary>
        public PttRequestFloorSettings() : base(ServiceIdentity.PttRequestFloor, null)
        {
        }
		
		#endregion

		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttRequestFloorSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttRequestFloorSettings(Guid identity) : base(identity, ServiceIdentity.PttRequestFloor, null)
		{
		}
		
        /// <summary>
        /// 初始化<see cref="PttRequestFloorSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttRequestFloorSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		#endregion
		
		#region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			// Returns a PttRequestFloorSettings for the given identifier, so each set created
			// through this hook carries the PttRequestFloor service identity.
			return new PttRequestFloorSettings(identity);
        }
		
		#endregion
    }
}
