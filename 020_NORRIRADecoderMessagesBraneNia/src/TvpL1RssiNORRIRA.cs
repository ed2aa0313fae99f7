using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Layer 1 RSSI message holding an optional list of RSSI scan results.
	/// </summary>
	/// <seealso cref="IeTvpA2RSSIScan_List"/>
	[System.Serializable]
	[MessageAttribute((MessageIdentity)21272)]
	[DisplayName("L1 RSSI NORRIRA")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(888, typeof(TvpL1Message))]
	public class TvpL1RssiNORRIRA : TvpL1Message
	{
		#region Tag variables

		private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List m_optionalList;

		#endregion

		#region IdentifyMessage

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return (NORRIRA.DataModel.Message)DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1RssiNORRIRA));
		}

		#endregion

		#region CreateMessage

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpL1RssiNORRIRA(identity, data);
		}

		#endregion


		#region Constructors

		protected TvpL1RssiNORRIRA(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// List of A2 (3G) RSSI measurement of serving cell and adjacent cells.
		///
		/// </summary>
		/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List</value>
		public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List OptionalList { get { return m_optionalList; } internal set { m_optionalList = value; } }

		#endregion


		#region Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			bool flag = false;
			while (!flag)
			{
				if (OptionalList == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeTvpA2RSSIScan_List ieTvpA2RSSIScan_List = new IeTvpA2RSSIScan_List();
					ieTvpA2RSSIScan_List.Decode(frame, cursor, context);
					OptionalList = ieTvpA2RSSIScan_List;
					continue;
				}
				flag = true;
			}
		}
		#endregion

	}
}
