using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Linq;
using NORRIRA.Services.Properties;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
	/// <summary>
	/// Represents a wap streaming service.
	/// {<see cref="WapGet"/>, <see cref="Streaming"/>} -> <see cref="WapStreaming"/>.
	/// </summary>
	[CLSCompliant(false)]
	[ServiceIdentity(ServiceIdentity.WapStreaming)]
	[Service("WapStreamingServiceDescription", typeof(Resources), ServiceCategories.Video, typeof(WapStreamingSettings))]
	[ServiceIdentityLicense(ServiceIdentity.WapStreaming)]
	[System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), WapStreaming.Bitmap)]
	public class WapStreaming : CompositeService<WapStreamingSettings, WapStreamingSettings, SessionResult>
	{
		/// <summary>
		/// The symbol image used to represent this service in toolbars.
		/// </summary>
		public const string Bitmap = "ServicesVideoCon.png";

		private readonly WapGet wapGet;
		private readonly Streaming streaming;

		/// <summary>
		/// Initializes a new instance of the <see cref="WapStreaming"/> class.
		/// </summary>
		/// <param name="wapGet">The WapGetTwo service.</param>
		/// <param name="streaming">The VLC service.</param>
		/// <param name="providerInstanceIdentity">The identity of the service provider instance.</param>
		/// <param name="sessionFactory">The session factory instance.</param>
		/// <param name="manager">The manager of the service containing this instance.</param>
		/// <exception cref="ArgumentException">No executers supplied.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="providerInstanceIdentity"/> or <paramref name="sessionFactory"/> is <see langword="null"/>.</exception>
		public WapStreaming(WapGet wapGet,Streaming streaming, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
			: base(providerInstanceIdentity, sessionFactory, manager)
		{
			this.wapGet = wapGet;
			this.streaming = streaming;
		}

		/// <summary>
		/// Gets the maximum value of the MaxConcurrentSessions property.
		/// </summary>
		/// <param name="settings">The <see cref="WapStreamingSettings"/> instance passed to the <see cref="Service{TSettings, TSettingsSet}.MaxConcurrentSessions"/> property.</param>
		/// <returns>The maximum value of the MaxConcurrentSessions property.</returns>
		protected override int OnGetMaxConcurrentSessions(WapStreamingSettings settings)
		{
			return Math.Min((wapGet as Service<WapGetSettings, WapGetSettings>).MaxConcurrentSessions, (streaming as Service<StreamingSettings, StreamingSettings>).MaxConcurrentSessions);
		}

		/// <summary>
		/// Called when determining whether it's possibile to start a session.
		/// </summary>
		/// <param name="settingsSet">The <see cref="IServiceSettingsSet"/> instance containing the settings.</param>
		/// <returns>The result of the validation.</returns>
		protected override ValidationResults OnCanStart(WapStreamingSettings settingsSet)
		{
			ValidationResults results = new ValidationResults();

			results.AddAllResults((wapGet as Service<WapGetSettings, WapGetSettings>).CanStart(settingsSet.GetSettingsForService<WapGetSettings>((wapGet as Service<WapGetSettings, WapGetSettings>).Identity)));

			return results;
		}

		/// <summary>
		/// Implements a service specific session logic.
		/// </summary>
		/// <param name="sessionContext">The <see cref="SessionContext{TSettingsSet}"/> instance containing the event data.</param>
		/// <returns>The <see cref="SessionResult"/> instance containing the event data.</returns>
		protected override SessionResult OnCompositeExecute(SessionContext<WapStreamingSettings> sessionContext)
		{
			//Get the streaming address from the WapGet executer.
			WapGetExecutionSummary webPageSummary = RunContainedService(sessionContext, wapGet as IService, sessionContext.Settings.GetSettingsForService<WapGetSettings>((wapGet as Service<WapGetSettings, WapGetSettings>).Identity), 0, 2).Result.GetSummary<WapGetExecutionSummary>();

			//Extract link from the WapGet execution summary
			HtmlParser hp = new HtmlParser();
			Uri link = hp.Parse(webPageSummary.PageContent, webPageSummary.PageContentType, webPageSummary.PageEncoding, sessionContext.Settings.StreamingLink);
			StreamingSettings streamingSettings = sessionContext.Settings.GetSettingsForService<StreamingSettings>((streaming as Service<StreamingSettings, StreamingSettings>).Identity);
			streamingSettings.ServerAddress = new NetworkAddress(link.Host);
			streamingSettings.SourceFile = link.PathAndQuery;
			if (link.Port != -1) streamingSettings.Rtsp = new IPPort(link.Port);

			//Run Streaming
			RunContainedService(sessionContext, streaming as IService, streamingSettings, 1, 2);

			return new SessionResult();
		}
	}
}
