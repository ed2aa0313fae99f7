/*
 * Turns Qualcomm Rev A multi-user forward statistics messages into a forward link throughput in
 * kbps by subtracting packet counters of consecutive decoded messages. OnActivate waits for either
 * that message or the base task. The handler keeps lastRevAForwardMultiPackets as the baseline and
 * refills currentPackets from each new message. The first decoded message only seeds the baseline
 * and emits nothing. Every later message emits either a throughput or an out-of-context value,
 * then moves the baseline to itself, so each result covers only the latest interval.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	/// <summary>
	/// Evdo Forward Link Multiuser Throughput Composer.
	/// </summary>
	[ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)27283)] //Qualcomm1xEvdoRevAMultiUserForwardStatistics  
	[ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]	    
	public class EvdoForwardLinkMultiuserThroughputComposer : 
        NORRIRA.Refinement.Shared.EvdoForwardLinkMultiuserThroughputComposer
	{
		/// <summary>
		/// Used to store the current message's forward multi user packets values for calculating the sequence number.
		/// </summary>
		NORRIRA.Refinement.Qualcomm.Utility.CdmaRevAForwardMultiUserPackets currentPackets;

		/// <summary>
		/// Used to store the previous messages's forward multi user packets values for calculating the sequence number.
		/// </summary>
		NORRIRA.Refinement.Qualcomm.Utility.CdmaRevAForwardMultiUserPackets lastRevAForwardMultiPackets;
		#region ComposerBase

		/// <summary>
		/// <see cref="Data.EvdoForwardLinkMultiuserThroughputComposer.OnActivate()"/>
		/// </summary>
		/// <remarks>NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics is received and calls <see cref="OnQualcomm1xEvdoRevAMultiuserForwardStatisticsMessage"/>.</remarks>
        
		protected override IComposerTask OnActivate()
		{
			//Wait for NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics message and the calls <see cref="OnQualcomm1xEvdoRevAMultiuserForwardStatisticsMessage"/>
			return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAMultiuserForwardStatistics>(
					(msg) => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)27283), OnQualcomm1xEvdoRevAMultiuserForwardStatisticsMessage),
					BaseComposerTask);
		}

		/// <summary>
		/// <see cref="Data.EvdoForwardLinkMultiuserThroughputComposer.OnCreateDefault()"/>
		/// </summary>
		protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new EvdoForwardLinkMultiuserThroughputComposer();
		}

		#endregion

		private void OnQualcomm1xEvdoRevAMultiuserForwardStatisticsMessage(Qualcomm1xEvdoRevAMultiuserForwardStatistics msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Assigned only on the path that falls through to the Create below; every other
				// branch returns first, so the value is always set when it is used.
				double Throughput;

				if (!this.lastRevAForwardMultiPackets.Initialized)
				{
					this.lastRevAForwardMultiPackets.UpdatePackets(msg);
					return;
				}
				else
				{
					// currentPackets is a reused field, not a fresh object; it is refilled from
					// msg before the subtraction.
					currentPackets.UpdatePackets(msg);
					NORRIRA.Refinement.Qualcomm.Utility.CdmaRevAForwardMultiUserPackets revAForwardMultiPackets = new Utility.CdmaRevAForwardMultiUserPackets();
					revAForwardMultiPackets.Substract(lastRevAForwardMultiPackets, currentPackets);
					if (revAForwardMultiPackets.IsAnyTrafficData)
					{
						// Bits received are each counter difference times its packet size in bits,
						// e.g. 10 packets of 1024 plus 5 of 2048 give 20480.
						double diff = revAForwardMultiPackets.Tc3Good128Bits * 128 + revAForwardMultiPackets.Tc3Good256Bits * 256 + revAForwardMultiPackets.Tc3Good512Bits * 512
							+ revAForwardMultiPackets.Tc3Good1024Bits * 1024 + revAForwardMultiPackets.Tc5Good2048Bits * 2048 + revAForwardMultiPackets.Tc8Good3072Bits * 3072
							+ revAForwardMultiPackets.Tc10Good4096Bits * 4096 + revAForwardMultiPackets.Tc13Good5120Bits * 5120;
						// A sequence number that did not move forward gives no usable interval, so
						// the result is out of context instead of a division by zero or a negative
						// rate.
						if (currentPackets.ForwardMultiUserSequenceNumber > lastRevAForwardMultiPackets.ForwardMultiUserSequenceNumber)
						{
							int sequenceDiff = (int) (currentPackets.ForwardMultiUserSequenceNumber - lastRevAForwardMultiPackets.ForwardMultiUserSequenceNumber);
							// Bits per sequence step divided by 1000 give kbps: 20480 bits over a
							// gap of 2 is 10240, i.e. 10.24 kbps.
							Throughput = diff / sequenceDiff / 1000;
						}
						else
						{
							base.CreateOutOfContext(msg.UtcTime);
							this.lastRevAForwardMultiPackets.UpdatePackets(msg);
							return;
						}
					}
					else
					{
						// An interval with no traffic is reported out of context, not as 0 kbps.
						base.CreateOutOfContext(msg.UtcTime);
						this.lastRevAForwardMultiPackets.UpdatePackets(msg);
						return;
					}
				}
				var throughput = new NORRIRA.Business.Throughput(Throughput, Unit.Kbps);
				base.Create(msg.UtcTime, throughput);
				this.lastRevAForwardMultiPackets.UpdatePackets(msg);
			}
		}

		#region Constructor
		public EvdoForwardLinkMultiuserThroughputComposer()
		{
			currentPackets = new NORRIRA.Refinement.Qualcomm.Utility.CdmaRevAForwardMultiUserPackets();
			lastRevAForwardMultiPackets = new NORRIRA.Refinement.Qualcomm.Utility.CdmaRevAForwardMultiUserPackets();
		}

		#endregion
	}
}
