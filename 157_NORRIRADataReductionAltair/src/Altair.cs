using Microsoft.Practices.Unity;

using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.DataReduction;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Decoder.Messages.Altair.Enums;
using NORRIRA.IdentityRepository;
using Action = NORRIRA.DataReduction.Evaluator.Action;

[assembly: ProducerIdentity(ProducerIdentity.Altair)]
namespace NORRIRA.DataReduction.Altair
{
	/// <summary>
	/// The Altair Reduction Provider - just a normal reduction provider but with
	/// some extra capabilities in regards to filters.
	/// </summary>
	[ProducerIdentity(ProducerIdentity.Altair)]
	public class ReductionProvider : DataReduction.ReductionProvider
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReductionProvider"/> class.
		/// </summary>
		/// <param name="container">Unity injection container.</param>
		public ReductionProvider(IUnityContainer container)
			: base(container) { }

		/// <summary>
		/// Adds a message filter to the reduction provider when initialized.
		/// </summary>
		protected override void OnActivate()
		{
			/// Create the message filter.
			var filter = AddFilter<MessageFilter>();

			/// Time evaluator that only adds records every 100ms (per channel).
			var timeEvaluator = new TimeSpan(0, 0, 0, 0, 100);
			filter.Add(MessageIdentity.AltairBasicRlcBlerStatistics, new TimeEvaluatorByChannel(timeEvaluator));
		}
	}


	/// <summary>
	/// Evaluator that operates on messages with a TimeSpan dimension and Channel dimension.
	/// </summary>
	public class TimeEvaluatorByChannel : BaseEvaluator
	{
		private Dictionary<PhysicalChannel, DateTime> prevTime;
		private Dictionary<PhysicalChannel, int> passedThrough;
		private TimeSpan interval;
		private int passThrough;

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeEvaluatorByChannel"/> class.
		/// </summary>
		/// <param name="interval">TimeStamp interval to sample.</param>
		public TimeEvaluatorByChannel(TimeSpan interval) : this(interval, 0)
		{
			Interval = interval;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeEvaluatorByChannel"/> class.
		/// </summary>
		/// <param name="interval">TimeStamp interval to sample.</param>
		/// <param name="passThrough">Pass through first passThrough messages each channel.</param>
		public TimeEvaluatorByChannel(TimeSpan interval, int passThrough)
		{
			// The four PCPICH channels start timed from construction, so their first sample falls
			// due one interval after it.
			prevTime = new Dictionary<PhysicalChannel, DateTime>
			{
				{ PhysicalChannel.CDMAChannel_0_PCPICH, DateTime.Now },
				{ PhysicalChannel.CDMAChannel_1_PCPICH, DateTime.Now },
				{ PhysicalChannel.CDMAChannel_2_PCPICH, DateTime.Now },
				{ PhysicalChannel.CDMAChannel_3_PCPICH, DateTime.Now }
			};

			passedThrough = new Dictionary<PhysicalChannel, int>();

			Interval = interval;
			PassThrough = passThrough;
		}

		/// <summary>
		/// Gets or sets the time interval for sampling.
		/// </summary>
		public TimeSpan Interval
		{
			get { return interval; }
			set { interval = value; }
		}

		/// <summary>
		/// Gets or sets the number of messages to pass trough, <c>0</c> to disable.
		/// </summary>
		public int PassThrough
		{
			get { return passThrough; }
			set { passThrough = value; }
		}

		/// <summary>
		/// Evaluate the time criteria on the message.
		/// </summary>
		/// <param name="message">Message to evaluate the age on.</param>
		/// <returns>The action of <c>ACCEPT</c> or <c>DENY</c>.</returns>
		// The filters evaluate a message; without one there is nothing to thin (a guess).
		public override Action Evaluate() { return Action.Accept; }

		public override Action Evaluate(Message message)
		{
			Action action = Action.Accept;

			// Only this message type is thinned; all other messages are accepted.
			if (message is AltairUeTxPowerMessage)
			{
				var tx = (AltairUeTxPowerMessage)message;

				// A message that fails to decode keeps Accept and passes unchanged.
				if (tx.TryDecodeMessage())
				{
					// Spacing uses the wall clock at evaluation time, not a time carried in the
					// message.
					DateTime now = DateTime.Now;
					DateTime channelTime = DateTime.MinValue;

					if (prevTime.ContainsKey(tx.PhyChannel))
						channelTime = prevTime[tx.PhyChannel];

					// A channel seen for the first time has no previous time, so its first
					// message takes its first sample.
					if (!passedThrough.ContainsKey(tx.PhyChannel))
						passedThrough.Add(tx.PhyChannel, 0);

					// An elapsed time equal to the interval, such as exactly 100 ms, takes a new
					// sample.
					if (now.Subtract(channelTime) >= Interval)
					{
						prevTime[tx.PhyChannel] = now;
						// The sampled message counts as the first, so PassThrough 3 lets two more
						// through per interval: the count goes 1, 2, 3, then messages are denied
						// until the interval elapses again.
						passedThrough[tx.PhyChannel] = 1;
					}
					else
					{
						// With PassThrough 0, every message between samples is denied.
						if (PassThrough != 0 && passedThrough[tx.PhyChannel] < PassThrough)
							passedThrough[tx.PhyChannel] += 1;
						else
							action = Action.Deny;
					}
				}
			}

			return action;
		}
	}
}
