using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composer that publishes the Http file download information elements.
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)110611)]
	[ComposesInformationElement((InformationElementIdentity)110612)]
	[ComposesInformationElement((InformationElementIdentity)110613)]
	public abstract class HttpInformationComposer : Composer
	{
		#region Protected State

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>HTTP Received</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateHttpReceived(UtcTime utcTime, FileSize value)
		{
			// The element is stored before it is sent, so LatestHttpReceived already refers to the
			// published element while Send runs. The OutOfContext guard below depends on this.
			LatestHttpReceived =
				new HttpReceived(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestHttpReceived);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>HTTP Received</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following a download interruption to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateHttpReceivedOutOfContext(UtcTime utcTime)
		{
			// A "no value" element is published only after an in-context one. Nothing is sent
			// before the first received value, or when the latest one already has no value, so
			// repeated interruptions publish at most one empty element.
			if ((LatestHttpReceived != null) && LatestHttpReceived.InContext)
			{
				// The constructor without a value builds the out-of-context element, and it
				// replaces the latest one so the next call is skipped.
				LatestHttpReceived = new HttpReceived(utcTime, ProviderInstanceIdentity);
				Send(LatestHttpReceived);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="HttpReceived"/> information element, if any;
		/// otherwise, <b>null</b> when no elements have been created or published
		/// by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected HttpReceived LatestHttpReceived
		{
			get { return _HttpReceived; }
			private set { _HttpReceived = value; }
		}

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>HTTP Average Throughput</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateHttpAverageThroughput(UtcTime utcTime, Throughput value)
		{
			// The element is stored before it is sent, so the OutOfContext guard sees the element
			// that was published last.
			LatestHttpAverageThroughput =
				new HttpAverageThroughput(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestHttpAverageThroughput);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>HTTP Average Throughput</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following a download interruption to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateHttpAverageThroughputOutOfContext(UtcTime utcTime)
		{
			// Same rule as for the received element: only the change from in context to "no value"
			// is published, once.
			if ((LatestHttpAverageThroughput != null) &&
				LatestHttpAverageThroughput.InContext)
			{
				LatestHttpAverageThroughput =
					new HttpAverageThroughput(
						utcTime,
						ProviderInstanceIdentity);
				Send(LatestHttpAverageThroughput);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="HttpAverageThroughput"/> information 
		/// element, if any; otherwise, <b>null</b> when no elements have been 
		/// created or published by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected HttpAverageThroughput LatestHttpAverageThroughput
		{
			get { return _HttpAverageThroughput; }
			private set { _HttpAverageThroughput = value; }
		}

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>HTTP Throughput</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateHttpThroughput(UtcTime utcTime, Throughput value)
		{
			// The element is stored before it is sent, for the same reason as the other Create
			// methods.
			LatestHttpThroughput =
				new HttpThroughput(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestHttpThroughput);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>HTTP Throughput</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following a download interruption to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateHttpThroughputOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before the first throughput has been created, or when the latest
			// element already has no value.
			if ((LatestHttpThroughput != null) && LatestHttpThroughput.InContext)
			{
				LatestHttpThroughput =
					new HttpThroughput(
						utcTime,
						ProviderInstanceIdentity);
				Send(LatestHttpThroughput);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="HttpThroughput"/> 
		/// information element, if any; otherwise, <b>null</b> when no elements have been 
		/// created or published by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected HttpThroughput LatestHttpThroughput
		{
			get { return _HttpThroughput; }
			private set { _HttpThroughput = value; }
		}

		#endregion

		#region Private State

		/// <summary>
		/// Each field holds the latest element of its kind published by this instance and stays
		/// null until the first Create call.
		/// </summary>
		private HttpReceived _HttpReceived;
		private HttpAverageThroughput _HttpAverageThroughput;
		private HttpThroughput _HttpThroughput;
		#endregion
	}
}
