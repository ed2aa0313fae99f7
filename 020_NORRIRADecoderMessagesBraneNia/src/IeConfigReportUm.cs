/*
 * Decodes a configuration report element from a frame, where a leading length byte decides which
 * of two optional nested groups follow. The outer Decode reads the length, then builds and decodes
 * TagCONTAINSDATA and TagCONTAINSMOREDATA in that fixed order. Each nested Decode reads from the
 * same frame and cursor, so the order of reads decides which bits land in which field. Any group
 * the length does not call for stays null.
 */
using System;

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeConfigReportUm
	{
		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCONTAINSDATA
		{
			private byte m_rbId;
			private byte m_timerDiscard;

			public byte RBId
			{
				get
				{					
					return this.m_rbId;
				}
				internal set
				{					
					this.m_rbId = value;				
				}
			}
			
			public byte TimerDiscard
			{
				get
				{					
					return this.m_timerDiscard;
				}
				internal set
				{
					this.m_timerDiscard = value;
				}
			}
			
			/// <summary>
			/// Takes two consecutive bytes from the shared cursor, RBId first; swapping the two
			/// reads would swap the fields.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.RBId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
				this.TimerDiscard = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
						
			public TagCONTAINSDATA()
			{
			}
		}

		[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCONTAINSMOREDATA
		{
			private byte m_direction;
			private byte m_rlcliSize;

			public byte Direction
			{
				get
				{					
					return this.m_direction;
				}
				internal set
				{
					this.m_direction = value;
				}
			}
			
			public byte RLCLISize
			{
				get
				{
					return this.m_rlcliSize;
				}
				internal set
				{					
					this.m_rlcliSize = value;				
				}
			}
			
			/// <summary>
			/// Reads two narrow fields with a width argument of 4 each, Direction before RLCLISize,
			/// and narrows each uint result to byte.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);				
				this.RLCLISize = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
						
			public TagCONTAINSMOREDATA()
			{
			}
		}

		private byte m_ieiLength;
		/// <summary>
		/// Stays null unless Decode sees a length above zero, so readers must check for null.
		/// </summary>
		private IeConfigReportUm.TagCONTAINSDATA m_optionalContainsData;
		/// <summary>
		/// Stays null unless the decoded length is greater than 2.
		/// </summary>
		private IeConfigReportUm.TagCONTAINSMOREDATA m_optionalContainsMoreData;

		public byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;				
			}
		}
		
		public IeConfigReportUm.TagCONTAINSDATA OptionalCONTAINSDATA
		{
			get
			{				
				return this.m_optionalContainsData;
			}
			internal set
			{				
				this.m_optionalContainsData = value;								
			}
		}
		
		public IeConfigReportUm.TagCONTAINSMOREDATA OptionalCONTAINSMOREDATA
		{
			get
			{				
				return this.m_optionalContainsMoreData;
			}
			internal set
			{
				this.m_optionalContainsMoreData = value;
			}
		}
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Any nonzero length brings in the first group. For IeiLength 1 or 2 only
            // OptionalCONTAINSDATA is set, and for 0 neither group is read.
            if (this.IeiLength > 0)
            {
                IeConfigReportUm.TagCONTAINSDATA tagCONTAINSDATA = new IeConfigReportUm.TagCONTAINSDATA();
                tagCONTAINSDATA.Decode(frame, cursor, context);
                this.OptionalCONTAINSDATA = tagCONTAINSDATA;                
            }
            // This test runs after the first group has been read. A length of 3 therefore yields
            // both groups, with CONTAINSMOREDATA decoded from the bits right after TimerDiscard.
            if (this.IeiLength > 2)
            {
                IeConfigReportUm.TagCONTAINSMOREDATA tagCONTAINSMOREDATA = new IeConfigReportUm.TagCONTAINSMOREDATA();
                tagCONTAINSMOREDATA.Decode(frame, cursor, context);
                this.OptionalCONTAINSMOREDATA = tagCONTAINSMOREDATA;                
            }            
        }
	}
}
