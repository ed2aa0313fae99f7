/*
 * Decodes a message registered under identity 20735 as a child of PritatroGeneralFormatMessage,
 * whose only payload after the inherited fields is a stop sync pattern. The framework reaches it
 * through the static IdentifyMessage or CreateMessage factories, then DecodeMessage reads the
 * inherited fields and the trailing pattern from one shared cursor.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
	[ Message((MessageIdentity)20735), ParentMessage(new ushort[] { 1, 0 }, typeof(PritatroGeneralFormatMessage)), Serializable(), DisplayName("Request Ok Message"), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
	public class PritatroOkTypeFormat : PritatroGeneralFormatMessage
	{
		private IeStopSyncPattern m_stopSyncPattern;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroOkTypeFormat));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroOkTypeFormat(identity, data);
		}
		
		protected PritatroOkTypeFormat(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return m_stopSyncPattern;
			}
			
			internal set
			{
				m_stopSyncPattern = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base call must run first because it moves the shared cursor past the inherited
			// fields, and the stop sync pattern is read from wherever the cursor stops.
			base.DecodeMessage(frame, cursor, context);
			IeStopSyncPattern stopSync = new IeStopSyncPattern();
			stopSync.Decode(frame, cursor, context);
			stopSyncPattern = stopSync;
		}
	}
}
