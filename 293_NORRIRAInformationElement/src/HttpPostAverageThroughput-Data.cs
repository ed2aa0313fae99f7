/*
 * HttpPostAverageThroughput holds a Throughput and adds to the base validity check that the
 * Throughput itself is valid; its conversions return null or an empty string when either check
 * fails. Its descriptor is a singleton created in a static constructor.
 * HttpPostInformationComposer produces three element kinds: file size sent, throughput and average
 * throughput. For each kind, a Create method stores the new element as the latest and sends it,
 * and an OutOfContext method sends a replacement built without a value only when the stored latest
 * element exists and is in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// The throughput over the air interface of the HTTP POST session.
	/// </summary>
	public sealed partial class HttpPostAverageThroughput : InformationElement <HttpPostAverageThroughput, Throughput>
	{
		// Methods
		public override bool IsValid ( int key, Unit unit )
		{
			// The base check runs first and short-circuits, so the Throughput's own validity is
			// read only once the key and unit are accepted; either failure makes the element
			// invalid.
			if	( !base.IsValid ( key, unit ) || !(base.Value ).IsValid )
				return false;
			return true;
		}

		/// <summary>
		/// Goes through the overridden IsValid, so an invalid Throughput gives null instead of a
		/// converted number; ToString below gives an empty string in the same case.
		/// </summary>
		public override double? ToDouble ( int key, Unit unit ) { return IsValid ( key, unit ) ?(base.Value ).ToDouble ( unit ) : (double?) null; }

		public override string ToString ( int key, Unit unit ) { return IsValid ( key, unit ) ?(base.Value ).ToString ( unit ) : string.Empty; }

		// Properties
		public NORRIRA.Business.Throughput Throughput { get { return base.Value; } }

		// Methods
		protected override void	Publish() { InformationElementBase.Publish ( this ); }
	}

	[SinglePropertyAccessor					(PropertyAccessorType.Average)]
	[NORRIRA.Domain.Refinement.Description		(InformationElementIdentity.HttpPostAverageThroughput)]
	public sealed partial class HttpPostAverageThroughputDescriptor : DataThroughputDescriptor
	{
		/// <summary>
		/// Singleton instance.
		/// </summary>
		public static HttpPostAverageThroughputDescriptor Instance { get { return m_instance; } }

		/// <summary>
		/// Assigned once by the static constructor, so Instance always returns the same object.
		/// </summary>
		private static readonly HttpPostAverageThroughputDescriptor m_instance;
		/// <summary>
		/// Static constructor.
		/// </summary>
		static HttpPostAverageThroughputDescriptor()
		{
			m_instance = new HttpPostAverageThroughputDescriptor();
		}
	}

	/// <summary>
	/// Interface for message composers that send HTTP Post information
	/// </summary>
	[ComposesInformationElement			(InformationElementIdentity.HttpPostFileSizeSent)]
	[ComposesInformationElement			(InformationElementIdentity.HttpPostThroughput)]
	[ComposesInformationElement			(InformationElementIdentity.HttpPostAverageThroughput)]
	public abstract class HttpPostInformationComposer
	:
		Composer
	{
		/// <summary>
		/// One slot per element kind, each written only by its own Create or OutOfContext method,
		/// so the three kinds open and close independently of one another.
		/// </summary>
		private HttpPostFileSizeSent m_LatestHttpPostFileSizeSentInformationElement;
		private HttpPostThroughput m_LatestHttpPostThroughput;
		private HttpPostAverageThroughput m_LatestHttpPostAverageThroughput;

		protected void CreateHttpPostFileSizeSent(UtcTime utcTime, FileSize value)
		{
			LatestHttpPostFileSizeSent = new HttpPostFileSizeSent(utcTime, ProviderInstanceIdentity, value);
			Send(LatestHttpPostFileSizeSent);
		}
        
		protected void CreateHttpPostFileSizeSentOutOfContext(UtcTime utcTime)
		{
			// Before the first CreateHttpPostFileSizeSent call there is nothing to close, so
			// nothing is sent.
			if (LatestHttpPostFileSizeSent == null) { return; }
			// Only an in-context latest element is replaced and followed by one built without a
			// value.
			if (LatestHttpPostFileSizeSent.InContext)
			{
				LatestHttpPostFileSizeSent = new HttpPostFileSizeSent(utcTime, ProviderInstanceIdentity);
				Send(LatestHttpPostFileSizeSent);
			}
		}

		protected HttpPostFileSizeSent LatestHttpPostFileSizeSent
		{
			get
			{
				return m_LatestHttpPostFileSizeSentInformationElement;
			}

			private set
			{
				m_LatestHttpPostFileSizeSentInformationElement = value;
			}
		}
        
		protected void	CreateHttpPostThroughput			(UtcTime utcTime, Throughput value)
		{
			LatestHttpPostThroughput = new HttpPostThroughput (utcTime, ProviderInstanceIdentity, value);
			Send (LatestHttpPostThroughput);
		}
        
		protected void	CreateHttpPostThroughputOutOfContext(UtcTime utcTime)
		{
			if (LatestHttpPostThroughput != null && LatestHttpPostThroughput.InContext)
			{
				LatestHttpPostThroughput = new HttpPostThroughput (utcTime, ProviderInstanceIdentity);
				Send (LatestHttpPostThroughput);
			}
		}

		protected HttpPostThroughput LatestHttpPostThroughput 
		{ 
			get
			{
				return m_LatestHttpPostThroughput;
			}
            
			private set
			{
				m_LatestHttpPostThroughput = value;
			}
		}
        
		protected void	CreateHttpPostAverageThroughput(UtcTime utcTime, Throughput value)
		{
			// Stored before sending so the matching OutOfContext method can see it.
			LatestHttpPostAverageThroughput = new HttpPostAverageThroughput(utcTime, ProviderInstanceIdentity, value);
			Send(LatestHttpPostAverageThroughput);
		}
        
		protected void	CreateHttpPostAverageThroughputOutOfContext(UtcTime utcTime)
		{
			if (LatestHttpPostAverageThroughput == null) { return; }
			if (LatestHttpPostAverageThroughput.InContext)
			{
				LatestHttpPostAverageThroughput = new HttpPostAverageThroughput(utcTime, ProviderInstanceIdentity);
				Send(LatestHttpPostAverageThroughput);
			}
		}

		protected HttpPostAverageThroughput LatestHttpPostAverageThroughput
		{
			get
			{
				return m_LatestHttpPostAverageThroughput;
			}
            
			private set
			{
				m_LatestHttpPostAverageThroughput = value;
			}
		}
	}
}
