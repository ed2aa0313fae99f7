/*
 * Defines the persistent settings set for the PTT add-recipient service, bound to
 * ServiceIdentity.PttAddRecipient. It holds two user-scoped values, a contact flag and a phone
 * number. Each property reads and writes the base indexer under a fixed string key. OnCreateSet
 * returns this same derived type, so every set made through that hook keeps both properties.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

using NORRIRA.Business;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// PersistentSettingsProvider loads and saves the values. [Serializable] together with the
    /// protected SerializationInfo constructor lets runtime serialization restore an instance.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PttAddRecipientSettings : ServiceSettings
    {
		#region 构造函数

		/// <summary>
		/// Binds the set to ServiceIdentity.PttAddRecipient and passes null as the base's last
		/// argument. The protected Guid overload does the same, but for an explicit set identifier.
		/// </summary>
		public PttAddRecipientSettings() : base(ServiceIdentity.PttAddRecipient, null)
		{
		}

        /// <summary>
        /// 初始化<see cref="PttAddRecipientSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttAddRecipientSettings(Guid identity) : base(identity, ServiceIdentity.PttAddRecipient, null)
		{
		}
		
        /// <summary>
        /// 初始化<see cref="PttAddRecipientSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttAddRecipientSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region 属性
		[LocalizedDisplayName("PttAddRecipientOnlyCreateContactDisplayName", typeof(Properties.Resources))]
		[LocalizedDescription("PttAddRecipientOnlyCreateContactDescription", typeof(Properties.Resources))]
		[Browsable(true)]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[UserScopedSetting]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool OnlyCreateContact
        {
			// Unboxing to bool means a stored null throws NullReferenceException and a value of
			// another type throws InvalidCastException, so the persisted value must be a boolean.
			get { return ((bool)(this["e006b0c3-46a9-4d7d-b3a9-23b27f9e440d"]));}
            set { this["e006b0c3-46a9-4d7d-b3a9-23b27f9e440d"] = value; }
        }
		#endregion
		
		#region 属性
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute]
		[BusinessObjectValidator]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[UserScopedSetting]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDescription("StringTelephoneNumberDescription", typeof(Properties.Resources))]
		[LocalizedDisplayName("StringTelephoneNumberDisplayName", typeof(Properties.Resources))]
		public PhoneNumber PhoneNumber
        {
			// PttSendAlertSettings.PhoneNumber uses the same key string.
			// SettingsSerializeAs.String makes the provider keep the number as text, and
			// NotNullValidator rejects a null number when the set is validated.
			get { return ((PhoneNumber)(this["51bef35d-035a-4d5b-81dd-b83f8f582da1"]));}
            set { this["51bef35d-035a-4d5b-81dd-b83f8f582da1"] = value; }
        }
		#endregion
		
        #region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			// Creates the set through the protected Guid constructor, so the new set carries the
			// PttAddRecipient service identity and the two properties above.
			return new PttAddRecipientSettings(identity);
        }
		
		#endregion
    }
}
