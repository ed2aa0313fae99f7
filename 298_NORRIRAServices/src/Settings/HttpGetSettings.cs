namespace NORRIRA.Services.Settings
{
	using System;
	using System.Configuration;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text.RegularExpressions;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using NORRIRA.Business;
	using NORRIRA.Configuration;
	using NORRIRA.IdentityRepository;
	using NORRIRA.ServiceModel.Settings;
	using NORRIRA.Services.Properties;

	/// <summary>
	/// Represents the <see cref="NORRIRA.ServiceModel.ServiceSettings"/> for the <strong>HTTP Get</strong> service.
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class HttpGetSettings : NORRIRA.ServiceModel.Settings.ServiceSettings
	{
		/// <summary>
		/// The executer label for the NORRIRA' built-in browser. This field is constant.
		/// </summary>
		public const string NorriraExecuterLabel = "NORRIRA Browser";

		/// <summary>
		/// The executer label for Microsoft's Internet Explorer Web browser. This field is constant.
		/// </summary>
		public const string InternetExplorerExecuterLabel = "Internet Explorer";

		/// <summary>
		/// The executer label for the UE's downloader. This field is constant.
		/// </summary>
		public const string UeDownloadExecuterLabel = "UE Download";

		/// <summary>
		/// The executer label for UE's WebKit downloader. This field is constant.
		/// </summary>
		public const string UeWebKitExecuterLabel = "UE WebKit";

		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.Services.Settings.HttpGetSettings"/> class.
		/// </summary>
		public HttpGetSettings()
			: base(
				ServiceIdentity.HttpGet,
				null)
		{
		}

		/// <summary>
		/// Gets a value indicating whether the <strong>HTTP Get</strong> service is run on the UE or not.
		/// </summary>
		/// <value><strong>True</strong> if the <strong>HTTP Get</strong> service is run on the UE.</value>
		[Browsable(false)]
		[EditorBrowsable( EditorBrowsableState.Never)]
		public bool IsRunOnUe
		{
			get
			{
				return base.ExecuterLabel == UeDownloadExecuterLabel || base.ExecuterLabel == UeWebKitExecuterLabel;
			}
		}
	
		/// <summary>
		/// Gets a value indicating whether the <see cref="Time"/> value should be used or not.
		/// </summary>
		/// <value><strong>True</strong> if the custom <see cref="Time"/> value is used.</value>
		[EditorBrowsable( EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool IsUseTime
		{
			get
			{
				if (this.UseTime)
					return true;

				this.Time = TimeSpan.Zero;
				return false;
			}
		}

		#region Browsable Properties

		/// <summary>
		/// Gets or sets the number of client connection threads.
		/// </summary>
		/// <value>A value between one and ten, inclusive. By default, the value is set to one.</value>
		/// <exception cref="System.ArgumentOutOfRangeException">The specified property value is an invalid value.</exception>
		[BrowsableDependency("ExecuterLabel", NorriraExecuterLabel, typeof(EqualityDependencyEvaluator), Negated = true)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[LocalizedDescription("HttpGetClientThreadsDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpGetClientThreadsDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[RangeValidator(1, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "InvalidNumberOfClientThreads")]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[UserScopedSetting()]
		public int ClientThreads
		{
			get
			{
				return (int)this[ ExpressionBuilder.GetPropertyInfo(() => ClientThreads).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => ClientThreads).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets the URL from which to download the files.
		/// </summary>
		/// <value>A String representing a well-formed URI.</value>
		/// <exception cref="System.ArgumentException">The specified property value is an invalid URI.</exception>
		/// <exception cref="System.ArgumentNullException">The specified property value is <strong>null</strong>.</exception>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[LocalizedDescription("HttpGetUrlDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpGetUrlDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[UriValidator("http", "https")]
		[CLSCompliant(false)]
		public string Url
		{
			get
			{
				return (string)this[ExpressionBuilder.GetPropertyInfo(() => Url).Name];
			}
			set
			{
				Regex uriPattern = new Regex(UriExtensions.UriPattern);
				if (!uriPattern.IsMatch(value))
					value = string.Format(CultureInfo.CurrentCulture, UriExtensions.InvalidUriText, StringLiterals.UrlArgument, value);

				this[ExpressionBuilder.GetPropertyInfo(() => Url).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the Internet Explorer process should be killed.
		/// </summary>
		/// <value><strong>True</strong> if the Internet Explorer process should be killed.</value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[LocalizedDescription("HttpKillIEProcessDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpKillIEProcessDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		[BrowsableDependency("ExecuterLabel", InternetExplorerExecuterLabel, typeof(EqualityDependencyEvaluator), Negated = true)]
		public bool KillIEProcess
		{
			get
			{
				return (bool)this[ExpressionBuilder.GetPropertyInfo(() => KillIEProcess).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => KillIEProcess).Name] = value;
			}
		}

		/// <summary>
		/// Gets an absolute <see cref="T:System.Uri"/> instance representing the URL to be downloaded by the <strong>HTTP Get</strong> service.
		/// </summary>
		/// <value>An absolute <strong>Uri</strong> to the source URL.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Uri InternalUrl
		{
			get
			{
				Uri uri = null;
				Uri.TryCreate(Url, UriKind.Absolute, out uri);

				return uri;
			}
		}

		/// <summary>
		/// Gets the value indicating the type of the URL based on its protocol as represented by the <see cref="NORRIRA.Business.UriType"/> structure.
		/// </summary>
		/// <value>An instance of the <see cref="NORRIRA.Business.UriType"/> structure.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UriType UriType
		{
			get
			{
				return this.InternalUrl.GetUriType();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the HTTP/FTP service should only use an alternative proxy when
		/// it is connecting to web sites.
		/// </summary>
		/// <value><strong>True</strong> if the service should use an alternative/different proxy, but
		/// <strong>false</strong> to the default proxy.</value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[LocalizedDescription("HttpGetUseProxyDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpGetUseProxyDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		[UserScopedSetting]
		[BrowsableDependency("IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
		public bool UseProxy
		{
			get
			{
				return (bool)this[ExpressionBuilder.GetPropertyInfo(() => UseProxy).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => UseProxy).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets the IP address for the alternative/different proxy to be used by the <strong>HTTP Get</strong> service. This member
		/// overrides the default proxy address for all instances of the <strong>HTTP Get</strong> service.
		/// </summary>
		/// <value>A <see cref="NORRIRA.Business.NetworkAddress"/> that contains the IP address for the alternative proxy server.</value>
		/// <exception cref="System.ArgumentException">The specified property value is a mal-formed IP address.</exception>
		[BrowsableDependency( "UseProxy", false, typeof(EqualityDependencyEvaluator))]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[LocalizedDescription("HttpGetProxyAddressDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpGetProxyAddressDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[UserScopedSetting()]
		[BusinessObjectValidator]
		[DependencyValidator]
		[ValidatorComposition(CompositionType.Or)]
		public NetworkAddress ProxyAddress
		{
			get
			{
				return (NetworkAddress)this[ExpressionBuilder.GetPropertyInfo(() => ProxyAddress).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => ProxyAddress).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets the IP port number for the alternative/different proxy to be used by the <strong>HTTP Get</strong> service. This member
		/// overrides the default proxy port number for all instances of the <strong>HTTP Get</strong> service.
		/// </summary>
		/// <value>A <see cref="NORRIRA.Business.IPPort"/> that contains the IP port for the alternative proxy server.</value>
		/// <exception cref="System.ArgumentException">The specified property value is a mal-formed IP port number.</exception>
		[BrowsableDependency( "UseProxy", false, typeof(EqualityDependencyEvaluator))]
		[BusinessObjectValidator]
		[DependencyValidator]
		[ValidatorComposition(CompositionType.Or)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[LocalizedDescription("HttpGetProxyPortDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpGetProxyPortDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[SettingsSerializeAs(SettingsSerializeAs.String)]
		[UserScopedSetting()]
		public IPPort ProxyPort
		{
			get
			{
				return (IPPort)this[ExpressionBuilder.GetPropertyInfo(() => ProxyPort).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => ProxyPort).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the fetching of the payload file(s) should be stopped after a certain duration has elapsed.
		/// </summary>
		/// <value>
		/// <strong>True</strong> if the fetching should be stopped.
		/// </value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[LocalizedDescription("HttpAndFtpEndSessionOnTimeDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpAndFtpEndSessionOnTimeDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		public bool UseTime
		{
			get
			{
				return (bool)this[ExpressionBuilder.GetPropertyInfo(() => UseTime).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => UseTime).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value representing the length of time after which the fetching should be stopped.
		/// </summary>
		/// <value>
		/// A <strong>TimeSpan</strong> value indicating the length of time after which the fetching should be stopped.
		/// </value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[BrowsableDependency( "IsUseTime", false, typeof(EqualityDependencyEvaluator))]
		[LocalizedDescription("HttpAndFtpTimeDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpAndFtpTimeDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		public TimeSpan Time
		{
			get
			{
				return (TimeSpan)this[ExpressionBuilder.GetPropertyInfo(() => Time).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => Time).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the fetching of the payload file(s) should be stopped when it has fetched
		/// the specified <see cref="P:PayloadSize"/>.
		/// </summary>
		/// <value>
		/// <strong>True</strong> if the fetching should be stopped.
		/// </value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[BrowsableDependency( "IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
		[LocalizedDescription("HttpEndSessionOnPayloadSizeDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpEndSessionOnPayloadSizeDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		[RefreshProperties(RefreshProperties.All)]
		public bool UsePayloadSize
		{
			get
			{
				return (bool)this[ExpressionBuilder.GetPropertyInfo(() => UsePayloadSize).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => UsePayloadSize).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets the value representing the size of the payload file(s) to be fetched.
		/// </summary>
		/// <value>
		/// A <strong>FileSize</strong> value indicating the size of the payload file(s).
		/// </value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[BrowsableDependency( "UsePayloadSize", false, typeof(EqualityDependencyEvaluator))]
		[LocalizedDescription("HttpPayloadSizeDescription", typeof(Resources))]
		[LocalizedDisplayName("HttpPayloadSizeDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		public FileSize PayloadSize
		{
			get
			{
				return (FileSize)this[ExpressionBuilder.GetPropertyInfo(() => PayloadSize).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => PayloadSize).Name] = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the connection should be terminated if there are no activities for the maximum duration that has elapsed.
		/// </summary>
		/// <value>
		/// <strong>True</strong> if the communication connection should be terminated.
		/// </value>
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[UserScopedSetting]
		[BrowsableDependency( "IsRunOnUe", true, typeof(EqualityDependencyEvaluator))]
		[LocalizedDescription("FtpAndHttpMaxIdleTimeDescription", typeof(Resources))]
		[LocalizedDisplayName("FtpAndHttpMaxIdleTimeDisplayName", typeof(Resources))]
		[LocalizedCategory("StringGeneralCategory", typeof(Resources))]
		public TimeSpan MaxIdleTime
		{
			get
			{
				return (TimeSpan)this[ExpressionBuilder.GetPropertyInfo(() => MaxIdleTime).Name];
			}
			set
			{
				this[ExpressionBuilder.GetPropertyInfo(() => MaxIdleTime).Name] = value;
			}
		}

		#endregion

		/// <summary>
		/// For internal use only; SHOULD NOT be called. Called by the CLR when an instance of this class
		/// is deserialized during cross-<strong>AppDomain</strong> communications.
		/// </summary>
		/// <param name="identity">The identity of this settings.</param>
		protected HttpGetSettings(Guid identity)
			: base(
				identity,
				ServiceIdentity.HttpGet,
				null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NORRIRA.ServiceModel.Settings.ServiceSettings"/>
		/// class using streamed object data.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		protected HttpGetSettings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#region FactorySettings Members

		/// <summary>
		/// For internal use only; SHOULD NOT be called. Called by the CLR when an object of this settings
		/// class is deserialized during cross-<strong>AppDomain</strong> calls. This member is an override
		/// to <see cref="NORRIRA.Configuration.PersistentSettingsBase.OnCreateSet"/>.
		/// </summary>
		/// <param name="identity">The identity of this settings class.</param>
		/// <returns>An instance of this settings class.</returns>
		protected override PersistentSettingsSet OnCreateSet(Guid identity)
		{
			return new HttpGetSettings(identity);
		}

		/// <summary>
		/// External code SHOULD NOT call this member. This member is an override to
		/// <see cref="NORRIRA.ServiceModel.Settings.ServiceSettings.OnGetExecuterLabelNameDescription"/>.
		/// </summary>
		/// <returns>
		/// The name and description of the executer as a <see cref="P:System.Tuple (Of TString, TString)"/>
		/// where <strong>Item1</strong> is the name and <strong>Item2</strong> is the description.
		/// </returns>
		protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
		{
			return new Tuple<string, string>(
				Resources.HttpGetBrowserLabelDisplayName,
				Resources.HttpGetBrowserLabelDescription);
		}

		/// <summary>
		/// External code SHOULD NOT call this member. This member is an override to
		/// <see cref="NORRIRA.ServiceModel.Settings.ServiceSettings.OnGetExecuterLabelCategory"/>.
		/// </summary>
		/// <returns>
		/// The localized category for the executer label property.
		/// </returns>
		protected override string OnGetExecuterLabelCategory()
		{
			return Resources.GeneralCategory;
		}

		#endregion
	}
}
