namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using NORRIRA.DataModel;


	/// <summary>
	/// Represents entry information for a new technology scan request.
	/// </summary>
	[Serializable]
	public class SchedulerEntry
	{
		private Byte listNumber_;
		private Byte loopCount_;

		/// <summary>
		/// Gets a value indicating list number that contains the channel or
		/// frequency to be scanned. valid from 0 – 99.
		/// </summary>
		public Byte ListNumber
		{
			get{return listNumber_;}
			internal set{listNumber_ = value;}
		}

		/// <summary>
		/// Gets a value indicating the number of times that the entire scan list is
		/// scanned. Valid from 0 – 99.
		/// </summary>
		public Byte LoopCount
		{
			get{return loopCount_;}
			internal set{loopCount_ = value;}
		}


		/// <summary>
		/// Reads two one-byte fields in order, list number then loop count, leaving the cursor just
		/// past the entry.
		/// </summary>
		internal void Decode(DataFrame frame, Cursor cursor)
		{
			this.ListNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Step past this byte so the loop count is read from the next index.
			cursor.ArrayIndex += sizeof(Byte);
			this.LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.ArrayIndex += sizeof(Byte);
		}
	}
}
