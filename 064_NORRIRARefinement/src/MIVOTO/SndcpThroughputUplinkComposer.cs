/*
 * Derives uplink SNDCP throughput and a running byte total from decoded SNDCP bitrate reports.
 * Unlike the other composers, OnActivate lists no base task, only this one receiver. A report
 * without an uplink block is ignored, and one without data clears the values.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{	
	[ComposerProducerIdentity(ProducerIdentity.Decoder)]
	[ComposerDependency(SonyEricsson.TVP_SNDCP_BITRATE_RPT)]
	public class SndcpThroughputUplinkComposer : Shared.SndcpThroughputUplinkComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice
			(
				ComposerTaskBuilder.Receive<TvpSndcpBitrateRpt>(msg => msg.IsMessage(SonyEricsson.TVP_SNDCP_BITRATE_RPT), OnTvpSndcpBitrateRptMessage)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new SndcpThroughputUplinkComposer();
		}

		private void OnTvpSndcpBitrateRptMessage(TvpSndcpBitrateRpt msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			
			var sb = msg.OptionalsbUl;
			
			if(sb == null)
			{
				return;
			}
			else if(sb.OptionalCONTAINS_DATA == null)
			{
				Clear(msg.UtcTime);	// If CONTAINS_NO_DATA is set
				return;
			}

			// CollectionTime is divided by 1000.0 to get seconds. For example, 8000 bits over 500
			// gives 0.5 s, and so 16000 bit/s.
			double seconds = sb.CollectionTime / 1000.0;

			double bitSent = sb.OptionalCONTAINS_DATA.NrOfBits / seconds;

			// SNDCP Throughput Uplink calculation
			CreateSndcpThroughputUplink(msg.UtcTime, new Throughput(bitSent, Unit.BitPerSecond));

			// SNDCP Bytes Sent Uplink calculation
			int sndcpBytesSent = LatestSndcpBytesSentUplink.IsNotNullAndIsValid() ? LatestSndcpBytesSentUplink.Value : 0;
			// The previous valid total, or 0 if there is none, grows by this report's bits divided
			// by 8 using integer division. For example, 8000 bits add 1000 to a total of 500,
			// giving 1500.
			CreateSndcpBytesSentUplink(msg.UtcTime, (int)sb.OptionalCONTAINS_DATA.NrOfBits / 8 + sndcpBytesSent);
		}
	}
}
