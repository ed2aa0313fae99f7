/*
 * Declares the persistent settings set for the PTT start-team-call service, bound to
 * ServiceIdentity.PttStartTeamCall. It holds one user-scoped string, the team address, read and
 * written through the base indexer. OnCreateSet returns new sets of this same type for a given
 * identifier.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// PersistentSettingsProvider persists the set. The SerializationInfo constructor lets runtime
    /// deserialization restore the [Serializable] type.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]	
    [Serializable]
    public class PttStartTeamCallSettings : ServiceSettings
    {
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttStartTeamCallSettings"/>类的新实例。
        /// </summary>
        public PttStartTeamCallSettings() : base(ServiceIdentity.PttStartTeamCall, null) { }
		
		#endregion

        #region 属性
		/// <summary>
		/// NotNullValidator reports a null address during validation. It does not check whether the
		/// string is empty or well formed.
		/// </summary>
		[NotNullValidator]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDescription("PttStartTeamCallAddressDescription", typeof(Properties.Resources))]
		[LocalizedDisplayName("PttStartTeamCallAddressDisplayName", typeof(Properties.Resources))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		public string TeamAddress
        {
			// The key is computed from Guid.Empty.ToString() on each access, and the getter and
			// setter must build it the same way. Casting a stored null to string returns null
			// rather than throwing.
			get { return ((string)(this[Guid.Empty.ToString()]));}
            set { this[Guid.Empty.ToString()] = value; }
        }

		#endregion
		
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttStartTeamCallSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttStartTeamCallSettings(Guid identity) : base(identity, ServiceIdentity.PttStartTeamCall, null) { }
		
        /// <summary>
        /// 初始化<see cref="PttStartTeamCallSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttStartTeamCallSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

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
			// ServiceIdentity.PttStartTeamCall so the new set keeps TeamAddress.
			return new PttStartTeamCallSettings(identity);
        }
		
		#endregion
    }
}
