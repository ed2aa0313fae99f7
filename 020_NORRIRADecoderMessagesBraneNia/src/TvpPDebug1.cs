/*
 * Decodes the Debug1 message, a TvpMessage child under parent value 606, as a list of signal log
 * entries. After the base decode, DecodeMessage repeatedly builds a VCS_SigLogElement and lets it
 * read its fixed 64-bit record from the shared cursor, stopping after 128 entries or when fewer
 * than 64 bits remain. The finished list is exposed read-only through VCS_SigLog.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	[Serializable()]
	[DisplayName("Debug1")]
	[Message(MessageIdentity.TvpPDebug1)]
	[ParentMessage(606, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[MessagePath(@"Debug;Mode Reports;BraneNia;Multimedia")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpPDebug1 : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		#region Properties
		#region internal
		private ReadOnlyCollection<VCS_SigLogElement> m_vCS_SigLog;
		#endregion
		#endregion
		#region Public Properties
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		#endregion
		#region Protected Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpPDebug1));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new global::NORRIRA.Decoder.Messages.BraneNia.TvpPDebug1(identity, data);
		}
		#endregion
		#region protected
		protected TvpPDebug1(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region VCS_SigLog
		public ReadOnlyCollection<VCS_SigLogElement> VCS_SigLog
		{
			get
			{
				// Before DecodeMessage runs the field is null, so the getter creates an empty
				// collection and callers never receive null.
				if ((this.m_vCS_SigLog == null))
				{
					this.m_vCS_SigLog = new ReadOnlyCollection<VCS_SigLogElement>(new List<VCS_SigLogElement>());
				}
				return this.m_vCS_SigLog;
			}
			internal set
			{
				this.m_vCS_SigLog = value;
			}
		}
		/// <summary>
		/// One signal log record of 8 bytes: two single bytes, a little-endian 16-bit counter and a
		/// little-endian 32-bit timestamp, read in that order by Decode.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class VCS_SigLogElement
		{
			#region internal
			private byte m_vCS_SigType_Low;
			private byte m_vCS_SigType_High;
			private ushort m_vCS_SigCounter;
			private uint m_vCS_SigTimeStamp;
			#endregion
			#region VCS_SigType_Low
			public byte VCS_SigType_Low
			{
				get
				{
					return this.m_vCS_SigType_Low;
				}
				internal set
				{
					this.m_vCS_SigType_Low = value;
				}
			}
			#endregion
			#region VCS_SigType_High
			public byte VCS_SigType_High
			{
				get
				{
					return this.m_vCS_SigType_High;
				}
				internal set
				{
					this.m_vCS_SigType_High = value;
				}
			}
			#endregion
			#region VCS_SigCounter
			public ushort VCS_SigCounter
			{
				get
				{
					return this.m_vCS_SigCounter;
				}
				internal set
				{
					this.m_vCS_SigCounter = value;
				}
			}
			#endregion
			#region VCS_SigTimeStamp
			public uint VCS_SigTimeStamp
			{
				get
				{
					return this.m_vCS_SigTimeStamp;
				}
				internal set
				{
					this.m_vCS_SigTimeStamp = value;
				}
			}
			#endregion
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				this.VCS_SigType_Low = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.VCS_SigType_High = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.VCS_SigCounter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.VCS_SigTimeStamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			}
		}
		#endregion
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Capacity 128 matches the loop's upper bound, so the list never has to grow during
			// the loop.
			List<VCS_SigLogElement> m_vCS_SigLogList = new List<VCS_SigLogElement>(128);
			// An entry is read only while at least 64 bits remain, exactly one record; with 200
			// bits left, three entries are read and the last 8 bits stay unread. A partial record
			// at the end is therefore never decoded, and more than 128 full records still yields
			// only 128 entries.
			for (ushort i = 0; ((i < 128) 
						&& (cursor.BitsLeft > 63)); i = (ushort)(i + 1))
			{
				VCS_SigLogElement p_vCS_SigLog = new VCS_SigLogElement();
				p_vCS_SigLog.Decode(frame, cursor, context);
				m_vCS_SigLogList.Add(p_vCS_SigLog);
			}
			// The list is wrapped, not copied, and the new collection replaces any value set
			// earlier.
			this.VCS_SigLog = new ReadOnlyCollection<VCS_SigLogElement>(m_vCS_SigLogList);
		}
		#endregion
	}
}
