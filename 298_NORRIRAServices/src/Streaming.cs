using System;

using System.ComponentModel;
using System.Drawing;

namespace NORRIRA.Services
{
	using Configuration;
	using Domain.License;
	using Domain.ServiceModel;

	using IdentityRepository;

	using ServiceModel;
	using ServiceModel.Resources;

	using Settings;


	/// <summary>
	/// Defines the <see cref="Streaming"/>.
	/// </summary>
	[Service("StreamingServiceDescription", typeof(Properties.Resources), ServiceCategories.Video,
		typeof(StreamingSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentity(ServiceIdentity.Streaming)]
	[ServiceIdentityLicense(ServiceIdentity.Streaming)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[CLSCompliant(false)]
	public class Streaming : ConcreteService<IStreamingExecuter, StreamingSessionResult, StreamingSettings, StreamingSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public new const string Bitmap = "ServicesVideoCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="Streaming"/> class. 
		/// </summary>
		/// <param name="streamingClientExecuter">
		///	The streaming Client Executer.  
		/// </param>
		/// <param name="providerInstanceIdentity">
		///	The provider Instance Identity.
		/// </param>
		/// <param name="sessionFactory">
		/// The session Factory.
		/// </param>
		/// <param name="manager">
		/// The manager.
		/// </param>
		public Streaming(IStreamingExecuter[] streamingClientExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) :
			base(streamingClientExecuter, providerInstanceIdentity, sessionFactory, manager, null) 
		{
		}

		/// <inheritdoc />
		protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(StreamingSessionResult result)
		{
			// The result passed in has the StreamingSessionResult type that this service declares
			// as its session result. That lets the summary be built from the streaming-specific
			// result directly, with no cast or type check, and the override replaces the summary
			// the generic service would produce.
			return new StreamingExecutionSummary(result);
		}
	}
}
