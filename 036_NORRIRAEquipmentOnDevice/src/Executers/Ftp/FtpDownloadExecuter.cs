using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Ftp
{
	/// <summary>
	/// Implements the FTP download server execute behaviour.
	/// </summary>
	[CLSCompliant( false )]
	public class FtpDownloadExecuter : BaseExecuter<FtpDownloadSettings, FtpDownloadSessionResult>, IFtpDownloadExecuter
	{
		#region constants
		private const ushort FtpProtocol = 11;
		private const ushort TransferSessionModificationOperation = 16;
		private const ushort FtpDownloadContext = 16;
		#endregion

		#region override
		/// <summary>
		/// Starts service execution with the supplied context. If data needs
		/// to be shared between service sessions, create and supply the context
		/// with a bound settings object (e.g. an element in an application's
		/// shared settings collection).
		/// </summary>
		/// <param name="sessionContext">Description of session.</param>
		public override FtpDownloadSessionResult Start( SessionContext<FtpDownloadSettings> sessionContext )
		{
			using ( var session = new FtpDownloadExecuterSession( sessionContext, Channel, GetContextId( sessionContext.Settings ) ) )
			{
				try
				{
                    bool result = Mediator.RegisterServiceStatus( NORRIRA.IdentityRepository.ServiceIdentity.FtpDownload );

                    if ( result )
                    {
                        return session.Start();                                
                    }

                    sessionContext.ReportErrorAndThrow( new ErrorCause( NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError, Properties.Resources.ParallelFTPServiceError ) );
                    return null;
				}
				finally
				{
                    Mediator.UnRegisterServiceStatus( NORRIRA.IdentityRepository.ServiceIdentity.FtpDownload );
				}
			}
		}

		/// <summary>
		/// Gets the label the executer should use in user interfaces.
		/// </summary>
		public override string ExecuterLabel
		{
			get
			{
				return Properties.Resources.FtpDownloadExecuterLabel;
			}
		}

		#endregion

		#region internal members
		/// <summary>
		/// Creates and registers an instance of FtpDownloadExecuter if the channel descriptor
		/// supports it.
		/// </summary>
		/// <param name="channel"></param>
		/// <param name="factory"></param>
		/// <param name="services"></param>
		/// <param name="executers"></param>
        /// <param name="mediator">OnDevice services mediator (used to serialize the access to the FTP and TDS service)</param>
        internal static void CreateIfSupported( IOnDeviceChannel channel,
					    Domain.ServiceModel.IServiceFactory factory,
					    List<ServiceIdentity> services,
					    List<IDisposable> executers,
                        OdmServiceMediator mediator )
		{
			var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;

            if ( descriptor != null && descriptor.HasOperation( FtpProtocol, TransferSessionModificationOperation ) &&
                 descriptor.Contexts( FtpProtocol, TransferSessionModificationOperation ).Contains( FtpDownloadContext ) )
            {
                var executer = new FtpDownloadExecuter( channel, descriptor.Contexts( FtpProtocol, TransferSessionModificationOperation ).ToList(), mediator );

                factory.RegisterExecuter<IFtpDownloadExecuter>( executer );
                services.Add( NORRIRA.IdentityRepository.ServiceIdentity.FtpDownload );
                executers.Add( executer );
            }
		}
		#endregion

		#region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="validContexts"></param>
        /// <param name="mediator">OnDevice services mediator (used to serialize the access to the FTP and Tds service)</param>
        public FtpDownloadExecuter( IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator ) :
            base( channel, validContexts, mediator )
        {
            Tracer.Write( TraceCategory.Terminal, TraceEventType.Warning, "Validity of FtpDownloadExecuter should be reviewed" );
        } // end of FtpDownloadExecuter constructor
		#endregion

	} // end of FtpDownloadExecuter
}
