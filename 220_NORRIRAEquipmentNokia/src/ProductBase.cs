/*
 * Base for handset descriptions: holds per-model settings and lazily builds the executers that
 * carry out calls and AT commands over a NokiaTraceChannel. GetServices registers executers with a
 * service factory and appends the matching service identities; each executer is created on first
 * request and cached by interface type. All executers and the band-lock and RAT-lock additions
 * share one Synchronizer, created and started on first use. Dispose disposes the executers first,
 * then clears the cache, then releases the synchronizer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Equipment.Nokia.Services;
using NORRIRA.Equipment.Nokia.Additions;
using NORRIRA.Equipment.Nokia.Utility;

namespace NORRIRA.Equipment.Nokia
{
	[Serializable]
	public abstract class ProductBase : IProduct, IDisposable
	{
		private string m_activateTrace;
		private string m_deactivateTrace;

		/// <summary>
		/// Not serialized, so it is null after deserialization and the Synchronizer property
		/// creates and starts a new one on the next read.
		/// </summary>
		[NonSerialized]
		NORRIRA.Core.Synchronization.Synchronizer m_synchronizer;
		[NonSerialized]
		private Dictionary< Type, IServiceExecuter > m_executerDictionary;

		private ProtocolVersion m_protocolVersion;

		protected const string CarriageReturn = "\r";

		private ProducerIdentity m_producerIdentity;

		private Standard m_standard;

		/// <summary>
		/// Repeated calls reuse the cached executer instances, but the identities are appended each
		/// time, so calling twice with one list adds duplicates.
		/// </summary>
		public virtual void GetServices( NokiaTraceChannel channel, IServiceFactory factory, List< ServiceIdentity > services )
		{
			GetVoiceAndVideoServices( channel, factory, services );
			GetAtService( channel, factory, services );
		}

		/// <summary>
		/// Each call creates new addition objects, but both share this product's single
		/// Synchronizer, which is created and started here if none exists yet.
		/// </summary>
		public virtual Collection< NORRIRA.Domain.ServiceModel.IAddition > GetAdditions( NokiaTraceChannel channel )
		{
			Collection< NORRIRA.Domain.ServiceModel.IAddition > additions = new Collection< NORRIRA.Domain.ServiceModel.IAddition >();
			additions.Add( new RatLockAddition( channel, Synchronizer ) );
			additions.Add( new BandLockAddition( channel, Synchronizer ) );
			return additions;
		}

		/// <summary>
		/// Returns null until a getter or GetServices has created an executer for that key; keys
		/// are interface types such as typeof(IDialExecuter), not concrete classes.
		/// </summary>
		public IServiceExecuter GetServiceExecuter( Type type )
		{
			IServiceExecuter executer = null;
			ExecuterDictionary.TryGetValue( type, out executer );
			return executer;
		}

		public string ActivateTrace
		{
			get{ return m_activateTrace; }
			set{ m_activateTrace = value; }
		}

		public string DeactivateTrace
		{
			get{ return m_deactivateTrace; }
			set{ m_deactivateTrace = value; }
		}

		public ProtocolVersion ProtocolVersion
		{
			get{ return m_protocolVersion; }
			set{ m_protocolVersion = value; }
		}

		public ProducerIdentity ProducerIdentity
		{
			get{ return m_producerIdentity; }
			set{ m_producerIdentity = value; }
		}

		public Standard Standard
		{
			get{ return m_standard; }
			set{ m_standard = value; }
		}

		public virtual Technology WcdmaBands
		{
			get{ return new Technology( Wcdma.TechnologyDescriptor ); }

		}

		public virtual Technology GsmBands
		{
			get{ return new Technology( Gsm.TechnologyDescriptor ); }
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// The Start result from SetupSynchronizer is ignored, so a synchronizer that failed to
		/// start is still returned.
		/// </summary>
		protected NORRIRA.Core.Synchronization.Synchronizer Synchronizer
		{
			get
			{
				if( m_synchronizer == null )
				{
					SetupSynchronizer();
				}
				return m_synchronizer;
			}
		}

		/// <summary>
		/// Executers are disposed before the synchronizer they were given; the cache is cleared and
		/// the synchronizer field nulled, so later use would build fresh ones.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				foreach( IDisposable disposable in ExecuterDictionary.Values.Where( e => e is IDisposable ).Cast< IDisposable >() )
				{
					disposable.Dispose();
				}
				ExecuterDictionary.Clear();
				ReleaseSynchronizer();
			}
		}

		/// <summary>
		/// Pattern shared by every executer getter: look up by interface type, otherwise create
		/// with the shared Synchronizer and this channel and cache it. A cached executer keeps the
		/// channel it was first built with; later channel arguments are ignored.
		/// </summary>
		protected DialExecuter GetDialExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IDialExecuter ), out executer ) )
			{
				executer = new DialExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IDialExecuter ), executer );
			}
			return executer as DialExecuter;
		}

		/// <summary>
		/// Shares the IAnswerExecuter key with GetGenericAnswerExecuter, so whichever answer
		/// executer is built first occupies the slot, and the other getter then gets null from its
		/// as cast.
		/// </summary>
		protected VoiceAnswerExecuter GetVoiceAnswerExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IAnswerExecuter ), out executer ) )
			{
				executer = new VoiceAnswerExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IAnswerExecuter ), executer );
			}
			return executer as VoiceAnswerExecuter;
		}

		protected GenericAnswerExecuter GetGenericAnswerExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IAnswerExecuter ), out executer ) )
			{
				executer = new GenericAnswerExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IAnswerExecuter ), executer );
			}
			return executer as GenericAnswerExecuter;
		}

		protected HangUpExecuter GetHangUpExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IHangUpExecuter ), out executer ) )
			{
				executer = new HangUpExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IHangUpExecuter ), executer );
			}
			return executer as HangUpExecuter;
		}

		protected VideoDialExecuter GetVideoDialExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IVideoDialExecuter ), out executer ) )
			{
				executer = new VideoDialExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IVideoDialExecuter ), executer );
			}
			return executer as VideoDialExecuter;
		}

		protected AtExecuter GetAtExecuter( NokiaTraceChannel channel )
		{
			IServiceExecuter executer;
			if( !ExecuterDictionary.TryGetValue( typeof( IATExecuter ), out executer ) )
			{
				executer = new AtExecuter( Synchronizer, channel );
				ExecuterDictionary.Add( typeof( IATExecuter ), executer );
			}
			return executer as AtExecuter;
		}

		/// <summary>
		/// Voice-only service set using VoiceAnswerExecuter; GetServices here calls the
		/// voice-and-video set instead, so a subclass must override GetServices to use this one.
		/// </summary>
		protected void GetVoiceOnlyServices( NokiaTraceChannel channel, IServiceFactory factory, List< ServiceIdentity > services )
		{
			factory.RegisterExecuter< IDialExecuter >( GetDialExecuter( channel ) );
			factory.RegisterExecuter< IAnswerExecuter >( GetVoiceAnswerExecuter( channel ) );
			factory.RegisterExecuter< IHangUpExecuter >( GetHangUpExecuter( channel ) );
			services.Add( ServiceIdentity.VoiceCallOriginating );
			services.Add( ServiceIdentity.VoiceCallTerminating );
			services.Add( ServiceIdentity.HangUp );
		}

		protected void GetVoiceAndVideoServices( NokiaTraceChannel channel, IServiceFactory factory, List< ServiceIdentity > services )
		{
			factory.RegisterExecuter< IDialExecuter >( GetDialExecuter( channel ) );
			factory.RegisterExecuter< IAnswerExecuter >( GetGenericAnswerExecuter( channel ) );
			factory.RegisterExecuter< IHangUpExecuter >( GetHangUpExecuter( channel ) );
			factory.RegisterExecuter< IVideoDialExecuter >( GetVideoDialExecuter( channel ) );
			services.Add( ServiceIdentity.VoiceCallOriginating );
			services.Add( ServiceIdentity.VoiceCallTerminating );
			services.Add( ServiceIdentity.HangUp );
			services.Add( ServiceIdentity.VideoCallOriginating );
		}

		protected void GetAtService( NokiaTraceChannel channel, IServiceFactory factory, List< ServiceIdentity> services )
		{
			factory.RegisterExecuter< IATExecuter >( GetAtExecuter( channel ) );
			services.Add( ServiceIdentity.ExecuteAT );
		}

		/// <summary>
		/// Returns false both when a synchronizer already exists and when Start fails.
		/// </summary>
		private bool SetupSynchronizer()
		{
			bool started = false;
			if( m_synchronizer == null )
			{
				m_synchronizer = new NORRIRA.Core.Synchronization.Synchronizer( "" );
				started = m_synchronizer.Start();
			}
			return started;
		}

		/// <summary>
		/// Stops the thread only if it is alive, drops the thread references, disposes, and nulls
		/// the field so the Synchronizer property can build a new one.
		/// </summary>
		private void ReleaseSynchronizer()
		{
			if( m_synchronizer != null )
			{
				if( m_synchronizer.IsAlive )
				{
					m_synchronizer.Stop();
				}
				m_synchronizer.StartThread = null;
				m_synchronizer.StopThread = null;
				m_synchronizer.Dispose();
				m_synchronizer = null;
			}
		}

		/// <summary>
		/// Lazy creation covers first use and also the NonSerialized field being null after
		/// deserialization.
		/// </summary>
		private Dictionary< Type, IServiceExecuter > ExecuterDictionary
		{
			get
			{
				if( m_executerDictionary == null )
				{
					m_executerDictionary = new Dictionary<Type, IServiceExecuter>();
				}
				return m_executerDictionary;
			}
		}
	}
}
