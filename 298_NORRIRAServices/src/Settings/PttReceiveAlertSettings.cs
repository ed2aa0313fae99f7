/*
 * Declares the persistent settings set for the PTT receive-alert service, bound to
 * ServiceIdentity.PttReceiveAlert. Its one user-scoped value is an alert message index, stored in
 * the base indexer under a string key. Enterprise Library validation attributes limit that index
 * to a range. OnCreateSet produces sets of the same type for a given identifier.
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
    /// deserialization rebuild the [Serializable] type.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]	
    [Serializable]
    public class PttReceiveAlertSettings : ServiceSettings
    {
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttReceiveAlertSettings"/>类的新实例。
        /// </summary>
        public PttReceiveAlertSettings() : base(ServiceIdentity.PttReceiveAlert, null) { }
		
		#endregion

        #region 属性
		/// <summary>
		/// The bounds are inclusive, so -1 through 20 pass, which is 22 values. For example, -1 is
		/// valid here but fails PttSendAlertSettings, whose lower bound is 0, while 21 fails both
		/// with the InvalidIndexOfPttAlertMessage text. The setter itself stores any int, and the
		/// range is checked only when the set is validated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(true)]
		[RangeValidator(-1, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "InvalidIndexOfPttAlertMessage")]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDescription("PttReceiveAlertMessageIndexDescription", typeof(Properties.Resources))]
		[LocalizedDisplayName("PttReceiveAlertMessageIndexDisplayName", typeof(Properties.Resources))]
		[UserScopedSetting]
		public int MessageIndex
        {
			// The key string matches PttSendAlertSettings.MessageIndex. The unboxing cast throws
			// if the stored value is null or not an int.
			get { return ((int)(this["007f902c-8fbe-431e-a19d-6698015d279b"]));}
            set { this["007f902c-8fbe-431e-a19d-6698015d279b"] = value; }
        }

		#endregion
		
		#region 构造函数
		
        /// <summary>
        /// 初始化<see cref="PttReceiveAlertSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttReceiveAlertSettings(Guid identity) : base(identity, ServiceIdentity.PttReceiveAlert, null) { }
		
        /// <summary>
        /// 初始化<see cref="PttReceiveAlertSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttReceiveAlertSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		
		#region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			return new PttReceiveAlertSettings(identity);
        }
		
		#endregion
    }
}
