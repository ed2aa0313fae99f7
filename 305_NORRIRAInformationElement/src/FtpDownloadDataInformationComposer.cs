/*
 * Gives derived composers helpers that build FTP download mean data rate elements (plain, method A
 * and method B) from a timestamp, the inherited ProviderInstanceIdentity and a throughput value.
 * Each helper remembers its element as the latest of its kind and then sends it. A further helper
 * reports insufficient measurement sampling for a session, data service type and root cause.
 * Unlike the rate helpers, it keeps no copy of what it sends.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// These attributes declare the information element identities that this composer is registered
	/// as producing.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadMeanDataRate)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadMeanDataRateGroup)] // 115113
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadMeanDataRateGroup)] // 115120
	public abstract class FtpDownloadDataInformationComposer : Composer
	{
		private FtpDownloadMeanDataRate mLatestFtpDownloadMeanDataRate;

		/// <summary>
		/// The element is stored before it is sent, so LatestFtpDownloadMeanDataRate matches what
		/// Send received. Each call replaces the earlier element.
		/// </summary>
		protected void CreateFtpDownloadMeanDataRate(UtcTime utcTime, MultiMethodThroughputValue value)
		{
			LatestFtpDownloadMeanDataRate = new FtpDownloadMeanDataRate(utcTime, ProviderInstanceIdentity, value);
			this.Send(LatestFtpDownloadMeanDataRate);
		}

		/// <summary>
		/// Holds the field's default until the first create call; only the private setter can
		/// change it.
		/// </summary>
		protected FtpDownloadMeanDataRate LatestFtpDownloadMeanDataRate
		{
			get
			{
				return this.mLatestFtpDownloadMeanDataRate;
			}

			private set
			{
				this.mLatestFtpDownloadMeanDataRate = value;
			}
		}

		private FtpDownloadMeanDataRateMethodA mLatestFtpDownloadMeanDataRateMethodA;

		/// <summary>
		/// Method A rates use their own field, so sending one never changes the plain or method B
		/// latest element.
		/// </summary>
		protected void CreateFtpDownloadMeanDataRateMethodA(UtcTime utcTime, MultiMethodThroughputValue value)
		{
			LatestFtpDownloadMeanDataRateMethodA = new FtpDownloadMeanDataRateMethodA(utcTime, ProviderInstanceIdentity, value);
			this.Send(LatestFtpDownloadMeanDataRateMethodA);
		}

		protected FtpDownloadMeanDataRateMethodA LatestFtpDownloadMeanDataRateMethodA
		{
			get
			{
				return this.mLatestFtpDownloadMeanDataRateMethodA;
			}

			private set
			{
				this.mLatestFtpDownloadMeanDataRateMethodA = value;
			}
		}

		private FtpDownloadMeanDataRateMethodB mLatestFtpDownloadMeanDataRateMethodB;

		/// <summary>
		/// Records the method B rate and then sends it.
		/// </summary>
		protected void CreateFtpDownloadMeanDataRateMethodB(UtcTime utcTime, MultiMethodThroughputValue value)
		{
			LatestFtpDownloadMeanDataRateMethodB = new FtpDownloadMeanDataRateMethodB(utcTime, ProviderInstanceIdentity, value);
			this.Send(LatestFtpDownloadMeanDataRateMethodB);
		}

		protected FtpDownloadMeanDataRateMethodB LatestFtpDownloadMeanDataRateMethodB
		{
			get
			{
				return this.mLatestFtpDownloadMeanDataRateMethodB;
			}

			private set
			{
				this.mLatestFtpDownloadMeanDataRateMethodB = value;
			}
		}

		/// <summary>
		/// Builds and sends the element in one step, without storing it, so subclasses cannot read
		/// back earlier sampling reports.
		/// </summary>
		protected void CreateInsufficientMeasurementSampling(UtcTime utcTime, Int32 sessionIdentity, DataServiceType dataServiceType, InsufficientMeasurementSamplingRootCause rootCause)
		{
			var informationElement = new InsufficientMeasurementSampling(utcTime, ProviderInstanceIdentity, sessionIdentity, dataServiceType, rootCause);
			this.Send(informationElement);
		}
	}
}
