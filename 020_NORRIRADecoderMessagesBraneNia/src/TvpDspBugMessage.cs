using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// DSP Bug Message [TVP L1]
	/// </summary>
	[MessageAttribute(MessageIdentity.BraneNia_TvpDspBugMessage)]
	[ParentMessageAttribute(65535 /* TVP L1*/, typeof(TvpL1Message))]
	[Serializable]
	[DisplayName("DSP Bug Message")]	
	[MessagePath("Debug;Mode Reports;BraneNia")]	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpDspBugMessage : TvpL1Message
	{
		#region Identification methods

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpDspBugMessage));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

			return new TvpDspBugMessage(identity, data);
		}

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="data">The frame the message was decoded from</param>
		protected TvpDspBugMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		private ReadOnlyCollection<byte> m_contents;


		public ReadOnlyCollection<byte> Contents
		{
			get 
			{
				if (m_contents == null) 
				{
					m_contents = new ReadOnlyCollection<byte>(new List<byte>());
				}

				return m_contents;
				
			}
			internal set
			{
				m_contents = value;
			}
		}
		

		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			List<byte> contents = new List<byte>(1 << 8);
			for (int contents_index = 0; contents_index < (1 << 8); contents_index++) {
				if (cursor.BitsLeft <= 7) {
					break;
				}
				
				contents.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));

			}
			Contents = new ReadOnlyCollection<byte>(contents);


		}
	}
}
