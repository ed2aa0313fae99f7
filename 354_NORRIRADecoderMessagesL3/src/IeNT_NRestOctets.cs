/*
 * Decodes NT/N rest octets inside a 160-bit window that is pushed onto the cursor and popped in a
 * finally block. Inside the window come an optional 2-bit NLN field behind a presence bit, then a
 * flag-terminated list of up to 20 group call information entries. A REL6 part follows only if the
 * cursor still reports bits left. REL6 holds an optional EXT part selected by a bit-pattern test.
 * EXT carries an optional 2-bit cell count and two flag-terminated lists of up to 20 entries each:
 * 28-bit reduced GCR values and IeVstkRand structures.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNT_NRestOctets
    {
        /// <summary>
        /// Stays null unless the first bit inside the window was 1.
        /// </summary>
        public TagNLN OptionalNLN { get; internal set; }
        private ReadOnlyCollection<IeNotification_GroupCallInformation> m_groupListCallInfo = null;
        /// <summary>
        /// Never returns null: before Decode assigns it, the getter creates and caches an empty
        /// collection.
        /// </summary>
        public ReadOnlyCollection<IeNotification_GroupCallInformation> GroupListCallInfo
        {
            get
            {
                if (this.m_groupListCallInfo == null) {
                    this.m_groupListCallInfo = new ReadOnlyCollection<IeNotification_GroupCallInformation>(new List<IeNotification_GroupCallInformation>());
                }
                return this.m_groupListCallInfo;
            }
            internal set
            {
                this.m_groupListCallInfo = value;
            }
        }
        public TagREL6 OptionalREL6 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						// 160 bits equals 20 octets.
						const Int32 NT_NrestOctetsBitLength = 160;
						// The PopBitLimit in the finally block must match this push. That way an
						// exception from any nested decode cannot leave the limit on the cursor
						// for the caller.
						cursor.PushBitLimit(NT_NrestOctetsBitLength);
						try {
						//Optional NLN
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						TagNLN tOptionalNLN = new TagNLN();
		tOptionalNLN.Decode(frame, cursor, context);
		this.OptionalNLN = tOptionalNLN;
						}
						List<IeNotification_GroupCallInformation> tempGroupListCallInfo = new List<IeNotification_GroupCallInformation>(20);
		Int32 i = 0;
		// Each entry, up to 20, is preceded by a 1 bit, and a 0 bit ends the list and is consumed.
		// At 20 entries the short-circuiting && reads no further bit.
		for (i = 0; ((i < 20) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
			IeNotification_GroupCallInformation GroupListCallInfotempVar = new IeNotification_GroupCallInformation();
			GroupListCallInfotempVar.Decode(frame, cursor, context);
			tempGroupListCallInfo.Add(GroupListCallInfotempVar);
		}
		this.GroupListCallInfo = new ReadOnlyCollection<IeNotification_GroupCallInformation>(tempGroupListCallInfo);
		//Optional REL6
		if (cursor.BitsLeft > 0) {
		TagREL6 tOptionalREL6 = new TagREL6();
		tOptionalREL6.Decode(frame, cursor, context);
		this.OptionalREL6 = tOptionalREL6;
		}
}
finally
{
			cursor.PopBitLimit();
}
}
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNLN
		{
			public Byte NLN_PCH { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// A 2-bit value, so NLN_PCH ranges from 0 to 3.
				this.NLN_PCH = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
		}
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagREL6
		{
			public TagEXT OptionalEXT { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Unlike the other optional parts, EXT is selected by IsNextBitMatchToPattern with
				// 43 rather than by reading a single presence bit.
				if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43)) {
					TagEXT tOptionalEXT = new TagEXT();
					tOptionalEXT.Decode(frame, cursor, context);
					this.OptionalEXT = tOptionalEXT;
				}
			}
			[Serializable]
			[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEXT
			{
								public TagCELL_COUNT OptionalCELL_COUNT { get; internal set; }
				private ReadOnlyCollection<UInt32> m_listofReducedGCR = null;
				/// <summary>
				/// Never returns null: before Decode assigns it, the getter creates and caches an
				/// empty collection. The VSTK_RAND list below behaves the same way.
				/// </summary>
				public ReadOnlyCollection<UInt32> ListofReducedGCR
				{
					get
					{
						if (this.m_listofReducedGCR == null) {
							this.m_listofReducedGCR = new ReadOnlyCollection<UInt32>(new List<UInt32>());
						}
						return this.m_listofReducedGCR;
					}
					internal set
					{
						this.m_listofReducedGCR = value;
					}
				}
				private ReadOnlyCollection<IeVstkRand> m_listofVSTK_RANDinformation = null;
				public ReadOnlyCollection<IeVstkRand> ListofVSTK_RANDinformation
				{
					get
					{
						if (this.m_listofVSTK_RANDinformation == null) {
							this.m_listofVSTK_RANDinformation = new ReadOnlyCollection<IeVstkRand>(new List<IeVstkRand>());
						}
						return this.m_listofVSTK_RANDinformation;
					}
					internal set
					{
						this.m_listofVSTK_RANDinformation = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
										//Optional CELL_COUNT
										if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					TagCELL_COUNT tOptionalCELL_COUNT = new TagCELL_COUNT();
					tOptionalCELL_COUNT.Decode(frame, cursor, context);
					this.OptionalCELL_COUNT = tOptionalCELL_COUNT;
										}
										List<UInt32> tempListofReducedGCR = new List<UInt32>(20);
					Int32 i = 0;
					// Each entry costs 29 bits: a 1 continuation bit plus a 28-bit value, which
					// fits in UInt32. A 0 bit ends the list, and at most 20 values are read.
					for (i = 0; ((i < 20) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
						tempListofReducedGCR.Add((UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28));
					}
					this.ListofReducedGCR = new ReadOnlyCollection<UInt32>(tempListofReducedGCR);
					List<IeVstkRand> tempListofVSTK_RANDinformation = new List<IeVstkRand>(20);
					// This list starts right after the 0 bit that closed the GCR list, with i
					// reset to 0 by the loop header. Each IeVstkRand decodes from the same cursor.
					for (i = 0; ((i < 20) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
						IeVstkRand ListofVSTK_RANDinformationtempVar = new IeVstkRand();
						ListofVSTK_RANDinformationtempVar.Decode(frame, cursor, context);
						tempListofVSTK_RANDinformation.Add(ListofVSTK_RANDinformationtempVar);
					}
					this.ListofVSTK_RANDinformation = new ReadOnlyCollection<IeVstkRand>(tempListofVSTK_RANDinformation);
				}
				[Serializable]
				[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagCELL_COUNT
				{
					public Byte CELL_GLOBAL_COUNT { get; internal set; }
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						// A 2-bit value, so CELL_GLOBAL_COUNT ranges from 0 to 3.
						this.CELL_GLOBAL_COUNT = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
					}
				}
			}
		}
}
}
