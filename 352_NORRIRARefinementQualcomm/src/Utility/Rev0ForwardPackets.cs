/*
 * Keeps one snapshot of the good and bad packet counters from a forward statistics summary
 * message, one pair per control or traffic channel rate, along with its sequence number.
 * UpdatePackets overwrites every counter from a message and marks the snapshot initialized.
 * Subtract then turns a snapshot into a difference against another snapshot, in place.
 * IsAnyTrafficData asks whether that difference has any traffic-channel packets. Defining
 * CODE_ANALYSIS keeps the SuppressMessage attributes below in the built assembly, because that
 * attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS

using NORRIRA.Decoder.Messages.Qualcomm;

// $codepro.audit.disable disabledFilesShouldBeDocumented
namespace NORRIRA.Refinement.Qualcomm.Utility
{
	/// <summary>
	/// Plain mutable holder with no constructor, so a new instance starts with every counter at
	/// zero and Initialized false until UpdatePackets runs.
	/// </summary>
	internal class Rev0ForwardPackets
	{
		/// <summary>
		/// Only the Initialized property and UpdatePackets write this flag; nothing in this class
		/// reads it to decide behaviour.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// state0 through state27 back the 28 counter properties in declared order: the four CC
		/// counters in state0 to state3, then the traffic counters from state4 on; state28 backs
		/// SequenceNumber.
		/// </summary>
		private uint state0;

		private uint state1;

		private uint state2;

		private uint state3;

		private uint state4;

		private uint state5;

		private uint state6;

		private uint state7;

		private uint state8;

		private uint state9;

		private uint state10;

		private uint state11;

		private uint state12;

		private uint state13;

		private uint state14;

		private uint state15;

		private uint state16;

		private uint state17;

		private uint state18;

		private uint state19;

		private uint state20;

		private uint state21;

		private uint state22;

		private uint state23;

		private uint state24;

		private uint state25;

		private uint state26;

		private uint state27;

		private uint state28;

		/// <summary>
		/// Recomputed on every read from the current counters rather than cached, so it reflects
		/// any later Subtract or UpdatePackets call.
		/// </summary>
		internal bool IsAnyTrafficData {
			get => this.HasAnyTrafficData();
		}

		/// <summary>
		/// Subtracts each of the 28 counters of lhs from this instance's matching counter, changing
		/// this object and returning it so the call can be chained; lhs itself is left as it was.
		/// For example, TC38400Good of 120 minus 100 leaves 20. The arithmetic is unsigned, so in
		/// the default unchecked context a larger lhs value wraps: 3 minus 5 gives 4294967294.
		/// SequenceNumber and Initialized are not touched, so the result keeps this instance's
		/// values for both.
		/// </summary>
		internal Rev0ForwardPackets Subtract(Rev0ForwardPackets lhs) {
			this.CC38400Good -= lhs.CC38400Good;
			this.CC38400Bad -= lhs.CC38400Bad;
			this.CC76800Good -= lhs.CC76800Good;
			this.CC76800Bad -= lhs.CC76800Bad;
			this.TC38400Good -= lhs.TC38400Good;
			this.TC38400Bad -= lhs.TC38400Bad;
			this.TC76800Good -= lhs.TC76800Good;
			this.TC76800Bad -= lhs.TC76800Bad;
			this.TC153600Good -= lhs.TC153600Good;
			this.TC153600Bad -= lhs.TC153600Bad;
			this.TC307200ShortGood -= lhs.TC307200ShortGood;
			this.TC307200ShortBad -= lhs.TC307200ShortBad;
			this.TC307200LongGood -= lhs.TC307200LongGood;
			this.TC307200LongBad -= lhs.TC307200LongBad;
			this.TC614400ShortGood -= lhs.TC614400ShortGood;
			this.TC614400ShortBad -= lhs.TC614400ShortBad;
			this.TC614400LongGood -= lhs.TC614400LongGood;
			this.TC614400LongBad -= lhs.TC614400LongBad;
			this.TC921600Good -= lhs.TC921600Good;
			this.TC921600Bad -= lhs.TC921600Bad;
			this.TC1228800ShortGood -= lhs.TC1228800ShortGood;
			this.TC1228800ShortBad -= lhs.TC1228800ShortBad;
			this.TC1228800LongGood -= lhs.TC1228800LongGood;
			this.TC1228800LongBad -= lhs.TC1228800LongBad;
			this.TC1843200Good -= lhs.TC1843200Good;
			this.TC1843200Bad -= lhs.TC1843200Bad;
			this.TC2457600Good -= lhs.TC2457600Good;
			this.TC2457600Bad -= lhs.TC2457600Bad;
			return this;
		}

		/// <summary>
		/// Replaces, rather than adds to, every counter with the message's value. Calling it twice
		/// with different messages leaves only the second message's counts.
		/// </summary>
		internal void UpdatePackets(Qualcomm1xEvdoForwardStatisticsSummary msg) {
			// Set before any counter is copied, so the flag is already true even while the copying
			// below is still in progress.
			this.Initialized = true;
			this.CC38400Good = msg.CC_38400_Good;
			this.CC38400Bad = msg.CC_38400_Bad;
			this.CC76800Good = msg.CC_76800_Good;
			this.CC76800Bad = msg.CC_76800_Bad;
			this.TC38400Good = msg.TC_38400_Good;
			this.TC38400Bad = msg.TC_38400_Bad;
			this.TC76800Good = msg.TC_76800_Good;
			this.TC76800Bad = msg.TC_76800_Bad;
			this.TC153600Good = msg.TC_153600_Good;
			this.TC153600Bad = msg.TC_153600_Bad;
			this.TC307200ShortGood = msg.TC_307200_Short_Good;
			this.TC307200ShortBad = msg.TC_307200_Short_Bad;
			this.TC307200LongGood = msg.TC_307200_Long_Good;
			this.TC307200LongBad = msg.TC_307200_Long_Bad;
			this.TC614400ShortGood = msg.TC_614400_Short_Good;
			this.TC614400ShortBad = msg.TC_614400_Short_Bad;
			this.TC614400LongGood = msg.TC_614400_Long_Good;
			this.TC614400LongBad = msg.TC_614400_Long_Bad;
			this.TC921600Good = msg.TC_921600_Good;
			this.TC921600Bad = msg.TC_921600_Bad;
			this.TC1228800ShortGood = msg.TC_1228800_Short_Good;
			this.TC1228800ShortBad = msg.TC_1228800_Short_Bad;
			this.TC1228800LongGood = msg.TC_1228800_Long_Good;
			this.TC1228800LongBad = msg.TC_1228800_Long_Bad;
			this.TC1843200Good = msg.TC_1843200_Good;
			this.TC1843200Bad = msg.TC_1843200_Bad;
			this.TC2457600Good = msg.TC_2457600_Good;
			this.TC2457600Bad = msg.TC_2457600_Bad;
			// Copied last. Subtract ignores it, so a difference keeps the sequence number of the
			// snapshot it was computed into.
			this.SequenceNumber = msg.SeqNum;
		}

		/// <summary>
		/// Adds all 24 TC counters, good and bad across every rate and the short and long variants,
		/// and leaves out the four CC counters. Traffic counts 0 everywhere except TC921600Bad = 1
		/// give a sum of 1 and return true; a snapshot whose only nonzero counts are CC counters
		/// returns false.
		/// </summary>
		private bool HasAnyTrafficData() {
			// The sum is a uint, so it is computed with the same unsigned arithmetic as the
			// counters themselves.
			var sum = this.TC38400Good + this.TC38400Bad + this.TC76800Good + this.TC76800Bad + this.TC153600Good + this.TC153600Bad + this.TC307200ShortGood + this.TC307200ShortBad + this.TC307200LongGood + this.TC307200LongBad + this.TC614400ShortGood + this.TC614400ShortBad + this.TC614400LongGood + this.TC614400LongBad + this.TC921600Good + this.TC921600Bad + this.TC1228800ShortGood + this.TC1228800ShortBad + this.TC1228800LongGood + this.TC1228800LongBad + this.TC1843200Good + this.TC1843200Bad + this.TC2457600Good + this.TC2457600Bad;
			return !(sum == 0U);
		}

		/// <summary>
		/// Read-write access to the initialized flag; callers may also clear or set it directly
		/// without a message.
		/// </summary>
		internal bool Initialized {
			get => this.initialized;
			set => this.initialized = value;
		}

		/// <summary>
		/// The CC counters are copied and subtracted like the traffic ones, but never feed
		/// IsAnyTrafficData.
		/// </summary>
		internal uint CC38400Good {
			get => this.state0;
			set => this.state0 = value;
		}

		internal uint CC38400Bad {
			get => this.state1;
			set => this.state1 = value;
		}

		internal uint CC76800Good {
			get => this.state2;
			set => this.state2 = value;
		}

		internal uint CC76800Bad {
			get => this.state3;
			set => this.state3 = value;
		}

		/// <summary>
		/// First of the traffic-channel counters that HasAnyTrafficData sums; each rate has a Good
		/// and a Bad property.
		/// </summary>
		internal uint TC38400Good {
			get => this.state4;
			set => this.state4 = value;
		}

		internal uint TC38400Bad {
			get => this.state5;
			set => this.state5 = value;
		}

		internal uint TC76800Good {
			get => this.state6;
			set => this.state6 = value;
		}

		internal uint TC76800Bad {
			get => this.state7;
			set => this.state7 = value;
		}

		internal uint TC153600Good {
			get => this.state8;
			set => this.state8 = value;
		}

		internal uint TC153600Bad {
			get => this.state9;
			set => this.state9 = value;
		}

		/// <summary>
		/// Stops CA1720 from flagging "Short" as a type name; the same attribute is repeated on
		/// every Short and Long property below.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC307200ShortGood {
			get => this.state10;
			set => this.state10 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC307200ShortBad {
			get => this.state11;
			set => this.state11 = value;
		}

		/// <summary>
		/// Long variants use the same rule as the Short ones: a separate Good and Bad pair, kept
		/// apart from the Short pair of the same rate.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC307200LongGood {
			get => this.state12;
			set => this.state12 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC307200LongBad {
			get => this.state13;
			set => this.state13 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC614400ShortGood {
			get => this.state14;
			set => this.state14 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC614400ShortBad {
			get => this.state15;
			set => this.state15 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC614400LongGood {
			get => this.state16;
			set => this.state16 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC614400LongBad {
			get => this.state17;
			set => this.state17 = value;
		}

		/// <summary>
		/// Rates without a Short or Long split have a single Good and Bad pair.
		/// </summary>
		internal uint TC921600Good {
			get => this.state18;
			set => this.state18 = value;
		}

		internal uint TC921600Bad {
			get => this.state19;
			set => this.state19 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC1228800ShortGood {
			get => this.state20;
			set => this.state20 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "short", Justification = "Short is not a data type reference, it is a length reference..." )]
		internal uint TC1228800ShortBad {
			get => this.state21;
			set => this.state21 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC1228800LongGood {
			get => this.state22;
			set => this.state22 = value;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Long is not a data type reference, it is a length reference..." )]
		internal uint TC1228800LongBad {
			get => this.state23;
			set => this.state23 = value;
		}

		internal uint TC1843200Good {
			get => this.state24;
			set => this.state24 = value;
		}

		internal uint TC1843200Bad {
			get => this.state25;
			set => this.state25 = value;
		}

		internal uint TC2457600Good {
			get => this.state26;
			set => this.state26 = value;
		}

		/// <summary>
		/// Last of the counters; its field, state27, is the final one that Subtract and
		/// HasAnyTrafficData handle.
		/// </summary>
		internal uint TC2457600Bad {
			get => this.state27;
			set => this.state27 = value;
		}

		/// <summary>
		/// Set only from the message's SeqNum in UpdatePackets; no code in this class compares it
		/// or uses it in arithmetic.
		/// </summary>
		internal uint SequenceNumber {
			get => this.state28;
			set => this.state28 = value;
		}
	}
}
