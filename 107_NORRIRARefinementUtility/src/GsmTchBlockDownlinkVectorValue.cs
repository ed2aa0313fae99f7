namespace NORRIRA.Refinement.Utility
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text;
	using System.Workflow.ComponentModel.Serialization;
	using NORRIRA.Business;
	using NORRIRA.DataModel;

	/// <summary>
	/// Contains three boolean indicator per item in the vector.
	/// The indicators are 'Improved bad frame indicator', 'speech' and 'data'.
	/// The improved bad frame indicator will, when the value is true, indicate that there is one
	/// or more errors in a radioblock in the half of the second radioblock that is quality is (bad) or (extremely bad).
	/// The properties 'speech' and 'data' defines what speech/data traffic the bearer is to be used.
	/// </summary>
	[Serializable]
	[SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
	public class GsmTchBlockDownlinkVectorValue : BusinessEntity<GsmTchBlockDownlinkVectorValue>, ICloneable<GsmTchBlockDownlinkVectorValue>, IGsmBlockDownlinkVector
	{
		/// <summary>
		/// The index of the SACCH block in the vector.
		/// </summary>
		public const int SacchIndex = 22;

		/// <summary>
		/// The number of blocks in the vector.
		/// </summary>
		private const int MaxNoOfTchBlocks = 25;

		/// <summary>
		/// The blocks of the vector.
		/// </summary>
		private List<GsmTchBlockDownlinkItem> m_blocks;

		#region Constructors

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>A clone of this object</returns>
		public GsmTchBlockDownlinkVectorValue Clone()
		{
			return new GsmTchBlockDownlinkVectorValue(this);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GsmTchBlockDownlinkVectorValue"/> class.
		/// This class contains 25 radioblocks.
		/// </summary>
		/// <param name="isFullRate">if set to <c>true</c> [is full rate].</param>
		public GsmTchBlockDownlinkVectorValue(bool isFullRate)
		{
			m_blocks = new List<GsmTchBlockDownlinkItem>(MaxNoOfTchBlocks);

			this.IsFullRate = isFullRate;
			this.Timeslot = -1;
			while (m_blocks.Count < MaxNoOfTchBlocks)
			{
				m_blocks.Add(new GsmTchBlockDownlinkItem());
			}
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <exception cref="ArgumentNullException">Source</exception>
		public GsmTchBlockDownlinkVectorValue(GsmTchBlockDownlinkVectorValue source)
		{
			m_blocks = new List<GsmTchBlockDownlinkItem>(MaxNoOfTchBlocks);

			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			else
			{
				this.m_blocks = source.m_blocks.Clone().ToList<GsmTchBlockDownlinkItem>();
			}

			this.IsFullRate = source.IsFullRate;
			this.Timeslot = source.Timeslot;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a value indicating whether this instance is full rate.
		/// </summary>
		public bool IsFullRate { get; private set; }

		/// <summary>
		/// Gets or sets the sub channel if half rate.
		/// </summary>
		public int? HalfRateSubChannel { get; set; }

		/// <summary>
		/// Gets or sets the timeslot.
		/// </summary>
		public int Timeslot { get; set; }

		#endregion

		#region Overrides

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return m_blocks.GetHashCode();
		}

		#endregion

		/// <summary>
		/// Clears the items in this instance.
		/// </summary>
		public void Clear()
		{
			foreach (GsmTchBlockDownlinkItem entry in m_blocks)
			{
				entry.Clear();
			}
		}

		/// <summary>
		/// Gets the items.
		/// </summary>
		/// <value>A read-only collection of all items</value>
		public ReadOnlyCollection<GsmTchBlockDownlinkItem> Items
		{
			get
			{
				return new ReadOnlyCollection<GsmTchBlockDownlinkItem>(this.m_blocks);
			}
		}

		/// <summary>
		/// Gets the item at index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns>The item at given index</returns>
		public IGsmBlockDownlinkItem Get(int index)
		{
			return m_blocks[index];
		}

		/// <summary>
		/// Gets the number of items in the collection.
		/// </summary>
		/// <value>The count</value>
		public int Count
		{
			get
			{
				return m_blocks.Count;
			}
		}

		/// <summary>
		/// Gets the improved bad frame indicator of an item at specific index.
		/// Depending on the channel mode this will look in the correct half of the element.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns>Improved bad frame indicator value</returns>
		public bool GetImprovedBadFrameIndicator(int index)
		{
			bool indicator = false;
			if (IsFullRate)
			{
				indicator = m_blocks[index].ImprovedBadFrameIndicatorFullRate;
			}
			else
			{
				indicator = m_blocks[index].ImprovedBadFrameIndicatorHalfRate;
			}

			return indicator;
		}

		/// <summary>
		/// Determines whether data transmission for the block is always sent (regardless of discontinuous transmission).
		/// </summary>
		/// <param name="blockIndex">Index of the block.</param>
		/// <returns>
		///   <c>true</c> if the block always is sent; otherwise, <c>false</c>.
		/// </returns>
		public bool IsBlockAlwaysSent(int blockIndex)
		{
			return IsFullRate ? BlockAlwaysSentInFullrate.IsBlockSent(Timeslot, blockIndex) : BlockAlwaysSentInHalfrate.IsBlockSent(Timeslot, blockIndex);
		}

		/// <summary>
		/// Gets the number of bits in the block the item is linked to, defined by index.
		/// </summary>
		/// <param name="channelModeValue">The channel mode.</param>
		/// <param name="index">The index to the vector item.</param>
		/// <returns>
		/// The number of bits
		/// </returns>
		public int GetNumberOfBitsInBlock(GsmChannelModeValue? channelModeValue, int index)
		{
			int numberOfBits = -1;

			if (IsFullRate)
			{
				numberOfBits = 378;
			}
			else
			{
				numberOfBits = 211;
			}

			if (m_blocks[index].MeasuredBlock)
			{
				if (m_blocks[index].BlockType == TchBlockTypeIndicationValue.Facch)
				{
					if (IsFullRate)
					{
						numberOfBits = 456;
					}
					else
					{
						numberOfBits = 228;
					}
				}
				else if (m_blocks[index].BlockType == TchBlockTypeIndicationValue.Sacch)
				{
					numberOfBits = 456;
				}
			}

			return numberOfBits;
		}

		#region Public methods

		/// <summary>
		/// Generates the debug information.
		/// </summary>
		/// <param name="blockVector">The block item.</param>
		/// <param name="output">The output.</param>
		[Conditional("DEBUG")]
		[Conditional("CREATE_DEBUG_IE")]
		[SuppressMessage("Microsoft.Design", "CA1045", Justification = "Hard to get output from a conditional method otherwise")]
		public static void GenerateDebugInformation(GsmTchBlockDownlinkVectorValue blockVector, ref string output)
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("FullRate: {0}", blockVector.IsFullRate);
			sb.AppendLine();

			sb.AppendFormat("Channel: {0}", blockVector.Timeslot);
			sb.AppendLine();

			sb.AppendFormat("HalfRateSubChannel: {0}", blockVector.HalfRateSubChannel != null ? blockVector.HalfRateSubChannel.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "<not set>");
			sb.AppendLine();

			sb.AppendFormat("Count: {0}", blockVector.Count);
			sb.AppendLine();

			List<GsmTchBlockDownlinkItem> list = new List<GsmTchBlockDownlinkItem>();
			for (int i = 0; i < blockVector.Count; i++)
			{
				list.Add(blockVector.Get(i) as GsmTchBlockDownlinkItem);
			}

			var blockItem = new GsmTchBlockDownlinkItem();
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.BitErrors), string.Empty);
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.BadFrameIndicator), "F");
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.SentRadioBlock), string.Empty);
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.MeasuredBlock), string.Empty);
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.InterleavingType), string.Empty);
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.IsSubBlock), string.Empty);
			dictionary.Add(DebugInformationHelper.GetPropertyName(() => blockItem.BlockType), string.Empty);

			var formatter = new TableFormatter();
			if (formatter.TryCreateTableData<GsmTchBlockDownlinkItem>(list, dictionary, true))
			{
				string format = formatter.ToString();
				sb.AppendLine(format);
				output += sb.ToString();
			}
		}

		#endregion

		#region Private methods

		protected override int OnCompareTo(GsmTchBlockDownlinkVectorValue other)
		{
			return ListComparer.Compare(this.m_blocks, other.m_blocks);
		}

		/// <summary>
		/// Provides info if a block is always sent.
		/// </summary>
		private static class BlockAlwaysSentInFullrate
		{
			/// <summary>
			/// The lookup table to find the block index
			/// </summary>
			private static Dictionary<int, int> table;

			/// <summary>
			/// Initializes static members of the <see cref="BlockAlwaysSentInFullrate"/> class.
			/// </summary>
			[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Needs to be done in the static constructor because of null object creation.")]
			static BlockAlwaysSentInFullrate()
			{
				table = new Dictionary<int, int>();
				table.Add(0, 14);
				table.Add(1, 11);
				table.Add(2, 8);
				table.Add(3, 5);
				table.Add(4, 2);
				table.Add(5, 24);
				table.Add(6, 20);
				table.Add(7, 17);
			}

			/// <summary>
			/// Determines whether [is block sent] [the specified timeslot].
			/// </summary>
			/// <param name="timeslot">The timeslot.</param>
			/// <param name="blockIndex">Index of the block.</param>
			/// <returns>True, if block is sent; otherwise false.</returns>
			public static bool IsBlockSent(int timeslot, int blockIndex)
			{
				bool result = false;
				int block;
				if (table.TryGetValue(timeslot, out block))
				{
					if (block == blockIndex)
					{
						result = true;
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Provides info if a block is always sent.
		/// </summary>
		private static class BlockAlwaysSentInHalfrate
		{
			/// <summary>
			/// The lookup table to find the block index
			/// </summary>
			private static Dictionary<int, Tuple<int, int>> table;

			/// <summary>
			/// Initializes static members of the <see cref="BlockAlwaysSentInHalfrate"/> class.
			/// </summary>
			[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Needs to be done in the static constructor because of null object creation.")]
			static BlockAlwaysSentInHalfrate()
			{
				table = new Dictionary<int, Tuple<int, int>>();
				table.Add(0, Tuple.Create(2, 14));
				table.Add(1, Tuple.Create(2, 14));
				table.Add(2, Tuple.Create(8, 20));
				table.Add(3, Tuple.Create(8, 20));
				table.Add(4, Tuple.Create(2, 14));
				table.Add(5, Tuple.Create(2, 14));
				table.Add(6, Tuple.Create(8, 20));
				table.Add(7, Tuple.Create(8, 20));
			}

			/// <summary>
			/// Determines whether [is block sent] [the specified timeslot].
			/// </summary>
			/// <param name="timeslot">The timeslot.</param>
			/// <param name="blockIndex">Index of the block.</param>
			/// <returns>True, if block is sent; otherwise false.</returns>
			public static bool IsBlockSent(int timeslot, int blockIndex)
			{
				bool result = false;
				Tuple<int, int> blocks;
				if (table.TryGetValue(timeslot, out blocks))
				{
					result = blockIndex == blocks.Item1 || blockIndex == blocks.Item2;
				}

				return result;
			}
		}

		#endregion
	}
}
