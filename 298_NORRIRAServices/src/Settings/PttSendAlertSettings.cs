/*
 * Declares the persistent settings set for the PTT send-alert service, bound to
 * ServiceIdentity.PttSendAlert. It exposes a phone number and an alert message index, each stored
 * in the base indexer under a fixed string key. Both key strings also appear in other settings
 * classes: the number key in PttAddRecipientSettings and the index key in PttReceiveAlertSettings.
 * OnCreateSet returns the same derived type for a given set identifier.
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
    /// PersistentSettingsProvider loads and saves the values. [Serializable] with the
    /// SerializationInfo constructor allows runtime deserialization.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PttSendAlertSettings : ServiceSettings
    {
		#region 构造函数

        /// <summary>
        /// 初始化<see cref="PttSendAlertSettings"/>类的新实例。
        /// </summary>
        public PttSendAlertSettings() : base(ServiceIdentity.PttSendAlert, null)
        {
        }

		#endregion

        #region 属性
		/// <summary>
		/// SettingsSerializeAs.String makes the provider keep the number as text. NotNullValidator
		/// reports a null number when the set is validated.
		/// </summary>
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute]
		[BusinessObjectValidator]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDescription("StringTelephoneNumberDescription", typeof(Properties.Resources))]
		[LocalizedDisplayName("StringTelephoneNumberDisplayName", typeof(Properties.Resources))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		public PhoneNumber PhoneNumber
        {
			// Uses the same key and cast as PttAddRecipientSettings.PhoneNumber. A wrongly typed
			// stored value throws InvalidCastException.
			get { return ((PhoneNumber)(this["51bef35d-035a-4d5b-81dd-b83f8f582da1"]));}
            set { this["51bef35d-035a-4d5b-81dd-b83f8f582da1"] = value; }
        }

		#endregion

		#region 属性
		/// <summary>
		/// The range is 0 to 20 inclusive, unlike the receive-alert index, which also admits -1.
		/// For example, 0 and 20 pass, while -1 and 21 fail with the InvalidIndexOfPttAlertMessage
		/// text. The setter stores any int, so an out-of-range value is reported only when the set
		/// is validated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(true)]
		[RangeValidator(0, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "InvalidIndexOfPttAlertMessage")]
		[LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[LocalizedDescription("PttSendAlertMessageIndexDescription", typeof(Properties.Resources))]
		[LocalizedDisplayName("PttSendAlertMessageIndexDisplayName", typeof(Properties.Resources))]
		[UserScopedSetting]
		public int MessageIndex
        {
			// The unboxing cast throws if the stored value is null or not an int.
			get { return ((int)(this["007f902c-8fbe-431e-a19d-6698015d279b"]));}
            set { this["007f902c-8fbe-431e-a19d-6698015d279b"] = value; }
        }

		#endregion

        #region 构造函数

        /// <summary>
        /// 初始化<see cref="PttSendAlertSettings"/>类的新实例。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
		protected PttSendAlertSettings(Guid identity) : base(identity, ServiceIdentity.PttSendAlert, null)
		{
		}

        /// <summary>
        /// 初始化<see cref="PttSendAlertSettings"/>类的新实例。
        /// </summary>
        /// <param name="info">包含序列化配置项集合的数据。</param>
        /// <param name="context">序列化信息源和目标的信息。</param>
        protected PttSendAlertSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		
        #region 配置
	
        /// <summary>
        /// 创建一个配置项集合。
        /// </summary>
        /// <param name="identity">配置项集合的标识符。</param>
        /// <returns>配置项集合。</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
			// Builds the new set through the protected Guid constructor, so it keeps the
			// PttSendAlert identity and both properties.
			return new PttSendAlertSettings(identity);
        }
		
		#endregion
    }
}
