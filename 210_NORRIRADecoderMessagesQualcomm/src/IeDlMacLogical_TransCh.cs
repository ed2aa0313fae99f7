/*
 * Decodes a downlink transport channel record. It reads three big-endian bytes (channel id,
 * channel type and logical-channel count), then an array of logical-channel entries. Each byte is
 * checked against an upper bound, and an out-of-range value is kept as read; the check only adds a
 * range warning giving the value and the 8-bit span it came from. The array length is the count
 * capped at 19. Reading also stops early once 47 or fewer bits remain, so the array can hold fewer
 * entries than NumLogChanDl says. Each entry reads its fields in order from the same shared
 * cursor.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	#region IeDlMacLogical_TransCh
	/// <summary>
	/// Downlink MAC transport channel to logical channel mapping parameters.
	/// The configuration of Transport Channels and Logical Channels, which
	/// information defines the mapping of multiple Logical Channels of
	/// unacknowledged (UM) or acknowledged (AM) mode Radio Link Control(RLC) protocol to a single Transport Channel.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMacLogical_TransCh
	{
        #region Fields
        /// <summary>
        /// Stays null until Decode or the setter assigns it. The LogicalChannelArray getter turns
        /// null into an empty collection.
        /// </summary>
        private ReadOnlyCollection<IeDlMacLogical_TransCh.LogicalChannelArrayElement> m_logicalChannelArray;
        private byte mwa;
        private byte mwb;
        private byte mwc;
        #endregion
        #region Properties
        public byte TrChanId
        {
            get
            {
                return this.mwa;
            }
            internal set
            {
                this.mwa = value;
            }
        }


        public byte DlChanType
        {
            get
            {
                return this.mwb;
            }
            internal set
            {
                this.mwb = value;
            }
        }

        public byte NumLogChanDl
        {
            get
            {
                return this.mwc;
            }
            internal set
            {
                this.mwc = value;
            }
        }
        #endregion

        public ReadOnlyCollection<IeDlMacLogical_TransCh.LogicalChannelArrayElement> LogicalChannelArray
        {
            get
            {
                // Creating an empty read-only list on first access means callers never get null,
                // even when Decode has not run.
                if (m_logicalChannelArray == null)
                {
                    m_logicalChannelArray = new ReadOnlyCollection<IeDlMacLogical_TransCh.LogicalChannelArrayElement>(new List<IeDlMacLogical_TransCh.LogicalChannelArrayElement>());
                }
                return m_logicalChannelArray;
            }
            internal set
            {
                m_logicalChannelArray = value;
            }
        }

        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Element TrChanId (20c82cf1a178466792e44be0eace674b)
			this.TrChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Values above the bound are still stored in TrChanId. Decoding goes on after the
			// warning.
			if (this.TrChanId > 64)
			{
				// The warning span is computed after the read has moved the cursor. For example,
				// if the cursor now sits at bit 8, the reported span is bits 0 to 7, the byte just
				// read.
				context.AddRangeFaultWarning("Unexpected Value: ", this.TrChanId, ", Valid Range for TrChanId is [max : 64]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Bit 0 - 8

			//Element DlChanType (d5cf0f215a504cb7809ec8aaac6361cc)
			this.DlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.DlChanType > 8)
			{
				context.AddRangeFaultWarning("Unexpected Value: ", this.DlChanType, ", Valid Range for DlChanType is [max : 8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Bit 8 - 16

			//Element NumLogChanDl (f31d074ccc844c4ea0364199dad5d0d7)
			this.NumLogChanDl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NumLogChanDl > 19)
			{
				context.AddRangeFaultWarning("Unexpected Value: ", this.NumLogChanDl, ", Valid Range for NumLogChanDl is [max : 19]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Bit 16 - 24

			// Array of IeDlMacLogical_TransCh.LogicalChannelArrayElement
			int loopSize4;
			// The capacity uses the same cap as the loop. For example, a count of 25 gives a
			// capacity of 19, and a count of 3 gives 3.
			if(this.NumLogChanDl > 19)
			{
				loopSize4 = 19;
			}
			else
			{
				loopSize4 = this.NumLogChanDl;
			}
			List<IeDlMacLogical_TransCh.LogicalChannelArrayElement> lvs60 = new List<IeDlMacLogical_TransCh.LogicalChannelArrayElement>(loopSize4);
			// The loop repeats the 19-entry cap, so an out-of-range count never reads more than 19
			// entries.
			for (int i = 0; i < this.NumLogChanDl && i < 19; i++)
			{
                // An entry covers bits 0 to 48 according to its own bit notes, so 47 or fewer
                // remaining bits cannot hold one. The loop stops and keeps only the entries
                // already read, without adding any warning.
                if (cursor.BitsLeft <= 47)
                {
                    break;
                }
				IeDlMacLogical_TransCh.LogicalChannelArrayElement lvs58 = new IeDlMacLogical_TransCh.LogicalChannelArrayElement();
				lvs58.Decode(frame, cursor, context);
				lvs60.Add(lvs58);
              }
              // The previous array is replaced as a whole, so decoding the same object twice keeps
              // only the second result.
              this.LogicalChannelArray = new ReadOnlyCollection<IeDlMacLogical_TransCh.LogicalChannelArrayElement>(lvs60);
 		}
		#endregion
		#region LogicalChannelArrayElement
		/// <summary>
		/// LogicalChannelArray contains up to 19 logical channels within this transport channel.
		/// </summary>
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class LogicalChannelArrayElement
		{
			#region Fields
			private byte mwd;
			private byte mwe;
			private byte mwf;
			private byte mwg;
			private ushort mwh;
			#endregion
			#region Properties
			public byte RlcDlId
			{
				get
				{
					return this.mwd;
				}
				internal set
				{
					this.mwd = value;
				}
			}

			public byte DlLogChanType
			{
				get
				{
					return this.mwe;
				}
				internal set
				{
					this.mwe = value;
				}
			}

			public byte DlRlcMode
			{
				get
				{
					return this.mwf;
				}
				internal set
				{
					this.mwf = value;
				}
			}

			public byte RbDlId
			{
				get
				{
					return this.mwg;
				}
				internal set
				{
					this.mwg = value;
				}
			}

			public ushort Reserved
			{
				get
				{
					return this.mwh;
				}
				internal set
				{
					this.mwh = value;
				}
			}
			#endregion

			#region Decode
			/// <summary>
			/// Reads the five fields in fixed order and advances the shared cursor past the entry.
			/// RlcDlId and Reserved have no range check.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Element RlcDlId (058de462050b4f21a1708f22f7a1ada4)
				this.RlcDlId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				//Bit 0 - 8

				//Element DlLogChanType
				this.DlLogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// As with the outer fields, a value above 7 stays in DlLogChanType and only adds a
				// warning over the byte just read.
				if (this.DlLogChanType > 7)
				{
					context.AddRangeFaultWarning("Unexpected Value: ", this.DlLogChanType, ", Valid Range for DlLogChanType is [max : 7]", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				//Bit 8 - 16

				//Element DlRlcMode (f1bbfa3da2fd49ad8b529c8e215bb47d)
				this.DlRlcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (this.DlRlcMode > 4)
				{
					context.AddRangeFaultWarning("Unexpected Value: ", this.DlRlcMode, ", Valid Range for DlRlcMode is [max : 4]", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				//Bit 16 - 24

				//Element RbDlId (0e0cab33004b4ae2a284a2b573d880af)
				this.RbDlId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// RbDlId accepts 0 to 31 without a warning. A larger value, for example 40, is
				// stored and reported over bits 24 to 31 of the entry.
				if (this.RbDlId > 31)
				{
					context.AddRangeFaultWarning("Unexpected Value: ", this.RbDlId, ", Valid Range for RbDlId is [max : 31]", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				//Bit 24 - 32

				//Element Reserved (0aaa500c58f349c69829b135da0c237c)
				this.Reserved = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				//Bit 32 - 48
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
