/*
 * Two composers of the same shape, one for FtpDownloadTransferTime and one for HttpTransferTime.
 * Create builds an element with a value, stores it as the latest and sends it. CreateOutOfContext
 * sends an element built without a value only when IsNotNullAndInContext accepts the stored latest
 * one. Each composer keeps its own latest element in a private field.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement (InformationElementIdentity.FtpDownloadTransferTime)]
	public abstract class
	FtpDownloadTransferTimeComposer : Composer
	{
		protected void
		Create (UtcTime utcTime, Duration value)
		{
			// Stored before sending so a later CreateOutOfContext call can check it.
			LatestFtpDownloadTransferTime = new FtpDownloadTransferTime (utcTime, ProviderInstanceIdentity, value);
			Send (LatestFtpDownloadTransferTime);
		}

		protected void
		CreateOutOfContext (UtcTime utcTime)
		{
			// The replacement becomes the latest element before it is sent, so the next call
			// checks it instead of the one it closed.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestFtpDownloadTransferTime)) {
				LatestFtpDownloadTransferTime = new FtpDownloadTransferTime (utcTime, ProviderInstanceIdentity);
				Send (LatestFtpDownloadTransferTime);
			}
		}

		protected FtpDownloadTransferTime LatestFtpDownloadTransferTime
		{
			get
			{
				return m_LatestFtpDownloadTransferTimeInformationElement;
			}

			private set
			{
				m_LatestFtpDownloadTransferTimeInformationElement = value;
			}
		}

		private FtpDownloadTransferTime m_LatestFtpDownloadTransferTimeInformationElement;
	}


	[ComposesInformationElement (InformationElementIdentity.HttpTransferTime)]
	public abstract class
	HttpTransferTimeComposer : Composer
	{
		protected void
		Create (UtcTime utcTime, Duration value)
		{
			LatestHttpTransferTime = new HttpTransferTime (utcTime, ProviderInstanceIdentity, value);
			Send (LatestHttpTransferTime);
		}

		protected void
		CreateOutOfContext (UtcTime utcTime)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext (LatestHttpTransferTime)) {
				LatestHttpTransferTime = new HttpTransferTime (utcTime, ProviderInstanceIdentity);
				Send (LatestHttpTransferTime);
			}
		}

		protected HttpTransferTime LatestHttpTransferTime
		{
			get
			{
				return m_LatestHttpTransferTimeInformationElement;
			}

			private set
			{
				m_LatestHttpTransferTimeInformationElement = value;
			}
		}

		/// <summary>
		/// Null until the first Create call.
		/// </summary>
		private HttpTransferTime m_LatestHttpTransferTimeInformationElement;
	}
}
