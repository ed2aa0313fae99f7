using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Services.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using System.IO;
using NORRIRA.Services.Data;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// HTTP 検査の設定を表します。
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
	public class HttpPostSettings : ServiceSettings
    {
		#region 定数

		/// <summary>
		/// The executer label of the built-in browser.
		/// </summary>
		public const String NORRIRAExecuterLabel = "NORRIRA Browser";

		/// <summary>
		/// The legacy executer label of Internet Explorer.
		/// </summary>
		public const String InternetExplorerExecuterLabel = "Internet Explorer";

		/// <summary>
		/// The executer label used when the test runs in the handset.
		/// </summary>
		public const String UeExecuterLabel = "UE HTTP";

		#endregion 定数

		#region プロパティ

		/// <summary>
		/// Gets a value indicating whether the test should run in the handset.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Boolean IsRunOnUe
		{
			get
			{
				return this.ExecuterLabel == UeExecuterLabel;
			}
		}


        /// <summary>
        /// Gets a value indicating whether the test should run with time.
        /// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public Boolean IsUseTime
        {
            get
            {
                if (!this.UseTime)
                {
                    this.Time = TimeSpan.Zero;
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value specifying the HTTP client type to use when sending HTTP requests.
        /// </summary>
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("HttpGetBrowserLabelDescription", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("HttpGetBrowserLabelDisplayName", typeof(Properties.Resources)), RefreshProperties(RefreshProperties.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced), Browsable(false)]
		[UserScopedSetting]
        public HttpPostClientType HttpPostClient
        {
            get { return (HttpPostClientType)this[FingerPrints.HttpPostClient]; }
            set { this[FingerPrints.HttpPostClient] = value; }
        }

        /// <summary>
        /// データを送信する URI を取得または設定します。
        /// </summary>
		[System.ComponentModel.Browsable(true)]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedDescription("HttpPostUrlDescription", typeof(Properties.Resources))]
		[CLSCompliant(false), UserScopedSetting]
		[NORRIRA.Configuration.LocalizedDisplayName("HttpPostUrlDisplayName", typeof(Properties.Resources))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[NORRIRA.Configuration.UriValidator(new string[] { "http", "https" })]
		public String Url
        {
            get 
            {
				return (String)this[FingerPrints.HttpPostUrl];
            }
            set
            {
                var regex = new Regex(RegularExpressions.Uri);

                if (!regex.IsMatch(value))
                {
					value = String.Format(CultureInfo.CurrentCulture, "http://{0}", value);
                }

                this[FingerPrints.HttpPostUrl] = value; 
            }
        }


        /// <summary>
        /// Internet Explorer を明示的に終了するかどうかを指定する値を取得または設定します。
        /// </summary>
        [NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("HttpKillIEProcessDescription", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("HttpKillIEProcessDisplayName", typeof(Properties.Resources)), UserScopedSetting]
		[Browsable(true)]
		[RefreshProperties(RefreshProperties.All), BrowsableDependency("HttpPostClient", HttpPostClientType.InternetExplorer, typeof(EqualityDependencyEvaluator), Negated = true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Boolean KillIEProcess
        {
			get { return (Boolean)this[FingerPrints.HttpPostKillIEProcess]; }
			set { this[FingerPrints.HttpPostKillIEProcess] = value; }
        }

		/// <summary>
		/// Gets or sets a value specifying whether to use a HTTP proxy.
		/// </summary>
        [NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("HttpPostUseProxyDescription", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("HttpPostUseProxyDisplayName", typeof(Properties.Resources)), UserScopedSetting]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(true)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Boolean UseProxy
		{
			get
			{
				return (Boolean)this[FingerPrints.HttpPostUseProxy];
			}
			set
			{
				this[FingerPrints.HttpPostUseProxy] = value;
			}
		}

        /// <summary>
        /// Gets or sets the IP address of a HTTP proxy.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedDescription("HttpPostProxyAddressDescription", typeof(Properties.Resources))]
		[BusinessObjectValidator]
        [DependencyValidator]
        [NORRIRA.Configuration.LocalizedDisplayName("HttpPostProxyAddressDisplayName", typeof(Properties.Resources))]
		[BrowsableDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.And)]
		public NetworkAddress ProxyAddress
        {
			get
			{
				return (NetworkAddress)this[FingerPrints.HttpPostProxyAddress];
			}
			set
			{
				this[FingerPrints.HttpPostProxyAddress] = value;
			}
        }

        /// <summary>
        /// Gets or sets the IP port of a HTTP proxy.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedDescription("HttpPostProxyPortDescription", typeof(Properties.Resources))]
		[BusinessObjectValidator]
        [DependencyValidator]
        [NORRIRA.Configuration.LocalizedDisplayName("HttpPostProxyPortDisplayName", typeof(Properties.Resources))]
		[BrowsableDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.And)]
		public IPPort ProxyPort
        {
			get
			{
				return (IPPort)this[FingerPrints.HttpPostProxyPort];
			}
			set
			{
				this[FingerPrints.HttpPostProxyPort] = value;
			}
        }

        /// <summary>
        /// Gets or sets the size of a block to put.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("HttpPostBlockSizeDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("HttpPostBlockSizeDisplayName", typeof(Properties.Resources))]
		[BrowsableDependency("IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
		[RangeValidator(typeof(FileSize), "4096", RangeBoundaryType.Inclusive, "262144", RangeBoundaryType.Inclusive)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public FileSize BlockSize
        {
            get { return (FileSize)this[FingerPrints.HttpPostBlockSize]; }
            set { this[FingerPrints.HttpPostBlockSize] = value; }
        }

		/// <summary>
		/// Gets or sets a value specifying whether to use a session timeout or reached the size defined in «File size to transfer».
		/// </summary>
		[Browsable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting]
		[NORRIRA.Configuration.LocalizedDisplayName("HttpAndFtpEndSessionOnTimeDisplayName", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedDescription("HttpAndFtpEndSessionOnTimeDescription", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public Boolean UseTime
		{
			get
			{
				return (Boolean)this[FingerPrints.HttpPostUseTime];
			}
			set
			{
				this[FingerPrints.HttpPostUseTime] = value;
			}
		}

		/// <summary>
		/// Gets or sets the session time.
		/// </summary>
		[NORRIRA.Configuration.LocalizedDescription("HttpAndFtpTimeDescription", typeof(Properties.Resources))]
		[UserScopedSetting]
		[NORRIRA.Configuration.LocalizedDisplayName("HttpAndFtpTimeDisplayName", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[BrowsableDependency("IsUseTime", false, typeof(EqualityDependencyEvaluator))]
		[Browsable(true)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.TimeSpan Time
		{
			get 
			{
				return (System.TimeSpan)this[FingerPrints.HttpPostTime];
			}
			set 
			{
				this[FingerPrints.HttpPostTime] = value;
			}
		}

		/// <summary>
		/// Gets or sets the maximum idle time.
		/// </summary>
		[Browsable(true)]
		[UserScopedSetting]
		[NORRIRA.Configuration.LocalizedDisplayName("FtpAndHttpMaxIdleTimeDisplayName", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedDescription("FtpAndHttpMaxIdleTimeDescription", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[BrowsableDependency("IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.TimeSpan MaxIdleTime
		{
			get
			{
                return (System.TimeSpan)this[FingerPrints.HttpPostMaxIdleTime];
			}
			set
			{
				this[FingerPrints.HttpPostMaxIdleTime] = value;
			}
		}

        /// <summary>
        /// Gets or sets the general timeout of the response.
        /// </summary>
        [Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("HttpPostRequestResponseTimeOutDisplayName", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDescription("HttpPostRequestResponseTimeOutDescription", typeof(Properties.Resources))]
        public System.TimeSpan RequestResponseTimeOut
        {
            get { return (System.TimeSpan)this[FingerPrints.HttpPostRequestResponseTimeOut]; }
            set { this[FingerPrints.HttpPostRequestResponseTimeOut] = value; }
        }

		/// <summary>
		/// Gets or sets the timeout of the activity.
		/// </summary>
		[Browsable(false)]
		[NORRIRA.Configuration.LocalizedDisplayName("HttpPostActivityTimeOutDisplayName", typeof(Properties.Resources))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[NORRIRA.Configuration.LocalizedDescription("HttpPostActivityTimeOutDescription", typeof(Properties.Resources))]
		[NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
		[UserScopedSetting]
		public System.TimeSpan ActivityTimeOut
		{
			get { return (System.TimeSpan)this[FingerPrints.HttpPostActivityTimeOut]; }
			set { this[FingerPrints.HttpPostActivityTimeOut] = value; }
		}

		/// <summary>
		/// 送信する分量を取得または設定します。
		/// </summary>
		[NORRIRA.Configuration.LocalizedDisplayName("HttpPostSizeToPutDisplayName", typeof(Properties.Resources)), SettingsSerializeAs(SettingsSerializeAs.String), UserScopedSetting, Browsable(true), DependencyValidator, NORRIRA.Configuration.LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("HttpPostSizeToPutDescription", typeof(Properties.Resources)), BusinessObjectValidator, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.And)]
		public FileSize SizeToPut
		{
			get
			{
				return (FileSize)this[FingerPrints.HttpPostSizeToPut];
			}
			set
			{
				this[FingerPrints.HttpPostSizeToPut] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value specifying whether to use the transfer time-out.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting]
		public Boolean UseTransferTimeOut
		{
			get { return (Boolean)this[FingerPrints.HttpPostUseTransferTimeOut]; }
			set { this[FingerPrints.HttpPostUseTransferTimeOut] = value; }
		}

		/// <summary>
		/// Gets or sets a value the transfer timeout.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting, Browsable(false)]
		public System.TimeSpan TransferTimeOut
		{
			get { 
                return (System.TimeSpan)this[FingerPrints.HttpPostTransferTimeOut]; 
            }
			set { this[FingerPrints.HttpPostTransferTimeOut] = value; }
		}

		/// <summary>
		/// Gets the source data which is just a random stream on the fly.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
		public Stream Source
		{
			get
			{
				Stream source = null;
				Stream stream = null;

				try
				{
					stream = new HttpRandomStream((Int64)this.SizeToPut.ToDouble(Unit.Byte).Value);
					source = stream;
					stream = null;
				}
				finally
				{
					if (stream != null)
					{
						stream.Dispose();
					}
				}

				return source;
			}
		}

		/// <summary>
		/// Gets the URI which uses a protocol supported by the framework or <see langword="null"/> if the <see cref="Url"/> property is not well-formed.
		/// </summary>
		/// <value>
		/// An <see cref="Uri"/> object or <see langword="null"/>.
		/// </value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Uri InternalUrl
		{
			get
			{
				Uri uri;

				Uri.TryCreate(this.Url, UriKind.Absolute, out uri);

				return uri;
			}
		}

		/// <summary>
		/// Gets the type of URI to use.
		/// </summary>
		/// <value>
		/// A <see cref="NORRIRA.Business.UriType"/> value.
		/// </value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NORRIRA.Business.UriType UriType
		{
			get { return this.InternalUrl.GetUriType(); }
		}

		#endregion プロパティ

		#region コンストラクター

		/// <summary>
        /// <see cref="HttpPostSettings"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		public HttpPostSettings()
			: base(ServiceIdentity.HttpPost, null)
		{
			this.ConvertAndRemoveLegacyExecuterLabels();
		}

		/// <summary>
		/// Initializes a new instance of the HttpPostSettings class with the specified identity.
		/// </summary>
		/// <param name="identity">The identity of the set.</param>
		protected HttpPostSettings(Guid identity)
			: base(identity, ServiceIdentity.HttpPost, null)
		{
			this.ConvertAndRemoveLegacyExecuterLabels();
		}

		/// <summary>
		/// Initializes a new instance of the HttpPostSettings class that is serializable.
		/// </summary>
		protected HttpPostSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.ConvertAndRemoveLegacyExecuterLabels();
		}

		#endregion コンストラクター

		#region メソッド

		/// <summary>
		/// Creates a new set.
		/// </summary>
		/// <param name="identity">The identity of the set.</param>
		/// <returns>A new set.</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
		{
			return new HttpPostSettings(identity);
		}

		protected void ConvertAndRemoveLegacyExecuterLabels()
		{
			var label = this.ExecuterLabel;

			if (label == "Internet Explorer" && this.HttpPostClient == HttpPostClientType.InternetExplorer)
			{
				this.ExecuterLabel = UeExecuterLabel;
			}
		}

		/// <summary>
		/// Converts the specified executer label.
		/// </summary>
		/// <param name="label">The label to convert.</param>
		/// <returns>A converted label.</returns>
		protected override String ConvertExecuterLabel(String label)
		{
			String value = label;

			if (label == "Internet Explorer" && this.HttpPostClient == HttpPostClientType.InternetExplorer)
			{
				value = UeExecuterLabel;
			}

			return value;
		}


		/// <summary>
		/// When overridden in a derived class, gets the executer label name used for displaying purpose, and its description.
		/// </summary>
		/// <returns>A tuple of name, description.</returns>
		protected override Tuple<String, String> OnGetExecuterLabelNameDescription()
		{
			return new Tuple<String, String>(Resources.HttpPostTypeDisplayName, Resources.HttpPostTypeDescription);
		}

		/// <summary>
		/// When overridden in a derived class, gets the executer label category used for displaying purpose.
		/// </summary>
		/// <returns>An executer label category.</returns>
		protected override String OnGetExecuterLabelCategory()
		{
			return Resources.GeneralCategory;
		}

		#endregion
	}
}
