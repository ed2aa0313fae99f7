using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Composer that publishes the FTP file upload information elements.
	/// </summary>
	[ComposesInformationElement((InformationElementIdentity)110604)]
	[ComposesInformationElement((InformationElementIdentity)110605)]
	[ComposesInformationElement((InformationElementIdentity)110603)]
	public abstract class FtpUploadInformationComposer : Composer
	{
		#region Protected State

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>FTP Upload Sent</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateFtpUploadSent(UtcTime utcTime, FileSize value)
		{
			// The element is stored before it is sent, so LatestFtpUploadSent already refers to
			// the published element while Send runs. The OutOfContext method below decides from
			// this field.
			LatestFtpUploadSent =
				new FtpUploadSent(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestFtpUploadSent);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>FTP Upload Sent</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following an upload failure to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateFtpUploadSentOutOfContext(UtcTime utcTime)
		{
			// A "no value" element is published only after an in-context one. Nothing is sent if
			// no element was ever created or the latest one is already out of context, so repeated
			// failures do not publish repeated empty elements.
			if ((LatestFtpUploadSent != null) && LatestFtpUploadSent.InContext)
			{
				// The constructor without a value builds the out-of-context element, and it
				// replaces the latest one so the guard above skips the next call.
				LatestFtpUploadSent = new FtpUploadSent(utcTime, ProviderInstanceIdentity);
				Send(LatestFtpUploadSent);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="FtpUploadSent"/> information element, if any;
		/// otherwise, <b>null</b> when no elements have been created or published
		/// by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected FtpUploadSent LatestFtpUploadSent
		{
			get { return _FtpUploadSent; }
			private set { _FtpUploadSent = value; }
		}

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>FTP Upload Throughput</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateFtpUploadThroughput(UtcTime utcTime, Throughput value)
		{
			// The element is stored before it is sent, so the OutOfContext guard sees the element
			// that was published last.
			LatestFtpUploadThroughput =
				new FtpUploadThroughput(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestFtpUploadThroughput);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>FTP Upload Throughput</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following an upload failure to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateFtpUploadThroughputOutOfContext(UtcTime utcTime)
		{
			// Same rule as for the sent element: only a transition from in context to "no value"
			// is published, once.
			if ((LatestFtpUploadThroughput != null) && LatestFtpUploadThroughput.InContext)
			{
				LatestFtpUploadThroughput =
					new FtpUploadThroughput(
						utcTime,
						ProviderInstanceIdentity);
				Send(LatestFtpUploadThroughput);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="FtpUploadThroughput"/> information 
		/// element, if any; otherwise, <b>null</b> when no elements have been 
		/// created or published by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected FtpUploadThroughput LatestFtpUploadThroughput
		{
			get { return _FtpUploadThroughput; }
			private set { _FtpUploadThroughput = value; }
		}

		/// <summary>
		/// Creates a new instance (or overriding the current instance) of the
		/// <i>FTP Upload Average Throughput</i> information element.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <param name="value">The value to establish.</param>
		protected void CreateFtpUploadAverageThroughput(UtcTime utcTime, Throughput value)
		{
			// The element is stored before it is sent, for the same reason as the other Create
			// methods.
			LatestFtpUploadAverageThroughput =
				new FtpUploadAverageThroughput(
					utcTime,
					ProviderInstanceIdentity,
					value);
			Send(LatestFtpUploadAverageThroughput);
		}

		/// <summary>
		/// Creates a new instance (or overriding a current instance) of the
		/// <i>FTP Upload Average Throughput</i> information element with no value associated.
		/// </summary>
		/// <param name="utcTime">
		/// The time at which the value was computed.
		/// </param>
		/// <remarks>
		/// This method is intended to be used following an upload failure to 
		/// establish a current state of 'no value', useful for debugging, logging, 
		/// and diagnostic abilities.
		/// </remarks>
		protected void CreateFtpUploadAverageThroughputOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before the first average has been created, or when the latest
			// element already has no value.
			if ((LatestFtpUploadAverageThroughput != null) &&
				LatestFtpUploadAverageThroughput.InContext)
			{
				LatestFtpUploadAverageThroughput =
					new FtpUploadAverageThroughput(
						utcTime,
						ProviderInstanceIdentity);
				Send(LatestFtpUploadAverageThroughput);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="FtpUploadAverageThroughput"/> information 
		/// element, if any; otherwise, <b>null</b> when no elements have been 
		/// created or published by this instance.
		/// </summary>
		/// <remarks>
		/// This property is not intended to be used by derivatives.
		/// </remarks>
		protected FtpUploadAverageThroughput LatestFtpUploadAverageThroughput
		{
			get { return _FtpUploadAverageThroughput; }
			private set { _FtpUploadAverageThroughput = value; }
		}

		#endregion

		#region Private State

		/// <summary>
		/// Each field holds the latest element of its kind published by this instance and stays
		/// null until the first Create call.
		/// </summary>
		private FtpUploadSent _FtpUploadSent;
		private FtpUploadThroughput _FtpUploadThroughput;
		private FtpUploadAverageThroughput _FtpUploadAverageThroughput;
		#endregion
	}
}
