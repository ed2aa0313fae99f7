/*
 * Decodes the PTT group call state report. After the base header it reads a member count, a call
 * id and then exactly that many member entries, each holding an event id and an optional address.
 * Each entry is decoded by the nested element type from the same cursor, so entries must be read
 * back to back and in order. The finished list is exposed as a read-only collection, and that
 * property returns an empty collection rather than null before decoding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
 
	[System.Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.PttGroupCallStateReport)]
	[System.ComponentModel.DisplayName("PTT Group Call State Report")]
	[ParentMessageAttribute(new byte[]{0x14, 0x04}, typeof(OnDevicePttMessage))]
	public class OnDevicePttGroupCallStateReport : OnDevicePttMessage
	{
		
		// One member entry. Its Decode reads an event id and an address length, then an address
		// string only when that length is nonzero, so entries vary in size and the next entry
		// starts wherever this one stopped.
		[System.Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class ListOfGroupMembersElement
		{
			private PttGroupCallEventType xw;
			private ushort xx;
			private IeAsciiString_NullTerminated xy;
			
			public PttGroupCallEventType EventId
			{
				get
				{
					return this.xw;
				}
				internal set
				{
					this.xw = value;
				}
			}
			
			public ushort AddressLength
			{
				get
				{
					return this.xx;
				}
				internal set
				{
					this.xx = value;
				}
			}
			
			public IeAsciiString_NullTerminated OptionalAddress
			{
				get
				{
					return this.xy;
				}
				internal set
				{
					this.xy = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Same read as the alert report's event id: big-endian with argument 8, then cast
				// through int into the enum, which keeps unnamed values.
				int tempEventId = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.EventId = (PttGroupCallEventType)tempEventId;
				this.AddressLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// A zero length leaves OptionalAddress null. Otherwise the string reads itself
				// from the cursor, and the length is not passed on.
				if (AddressLength > 0){
					IeAsciiString_NullTerminated theOptionalAddress = new IeAsciiString_NullTerminated();
					theOptionalAddress.Decode(frame, cursor, context);
					this.OptionalAddress = theOptionalAddress;
				}
				
			}
		}
		// This field is null until DecodeMessage sets it; the getter substitutes an empty
		// collection.
		private System.Collections.ObjectModel.ReadOnlyCollection<ListOfGroupMembersElement> m_listOfGroupMembers;
		private ushort xu;
		private long xv;
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttGroupCallStateReport));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttGroupCallStateReport(identity, data);
		}
		
		protected OnDevicePttGroupCallStateReport(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		
		public ushort MemberCount
		{
			get
			{
				return this.xu;
			}
			internal set
			{
				this.xu = value;
			}
		}
		
		public long CallId
		{
			get
			{
				return this.xv;
			}
			internal set
			{
				this.xv = value;
			}
		}
		
		public System.Collections.ObjectModel.ReadOnlyCollection<ListOfGroupMembersElement> ListOfGroupMembers
		{
			get
			{
				// Lazily stores an empty read-only list so callers can enumerate without a null
				// check; DecodeMessage later replaces that instance with the real list.
				if ((m_listOfGroupMembers == null))
				{
					{
						m_listOfGroupMembers = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfGroupMembersElement>(new System.Collections.Generic.List<ListOfGroupMembersElement>());
					}
				}
				return m_listOfGroupMembers;
			}
			internal set
			{
				m_listOfGroupMembers = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// On the wire the count comes before CallId, even though the entries it counts come
			// after CallId.
			this.MemberCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.CallId = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
			// Capacity is preset from the count. With a count of 0 the loop is skipped and an
			// empty list is published; with a count of 3, three entries are decoded in wire order
			// at indices 0 to 2.
			System.Collections.Generic.List<ListOfGroupMembersElement> tempListOfGroupMembers = new System.Collections.Generic.List<ListOfGroupMembersElement>(this.MemberCount);
			for (int i0 = 0; (i0 < this.MemberCount); i0 = (i0 + 1)) {
				ListOfGroupMembersElement currentListOfGroupMembersElement = new ListOfGroupMembersElement();
				currentListOfGroupMembersElement.Decode(frame, cursor, context);
				tempListOfGroupMembers.Add(currentListOfGroupMembersElement);
			}
			// Wrapping the list in ReadOnlyCollection keeps it unmodifiable through the public
			// property.
			this.ListOfGroupMembers = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfGroupMembersElement>(tempListOfGroupMembers);
		}
	}
}
