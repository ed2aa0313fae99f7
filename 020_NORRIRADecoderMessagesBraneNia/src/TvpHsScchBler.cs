using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// HS SCCH BLER [TVP L1]
	/// </summary>
	[MessageAttribute(MessageIdentity.BraneNia_TvpHsScchBler)]
	[ParentMessageAttribute(781 /* TVP L1*/, typeof(TvpL1Message))]
	[Serializable]
	[DisplayName("HS SCCH BLER")]	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpHsScchBler : TvpL1Message
	{
		#region Identification methods

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpHsScchBler));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

			return new TvpHsScchBler(identity, data);
		}

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="data">The frame the message was decoded from</param>
		protected TvpHsScchBler(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		private ushort m_noOfFailedCRCPart2;
		
		public ushort NoOfFailedCRCPart2
		{
			
			get
			{
				return m_noOfFailedCRCPart2;
			}
			internal set
			{
				m_noOfFailedCRCPart2 = value;
			}
		}

		private ushort m_noOfHitsAboveThresholdPart1;
		
		public ushort NoOfHitsAboveThresholdPart1
		{
			
			get
			{
				return m_noOfHitsAboveThresholdPart1;
			}
			internal set
			{
				m_noOfHitsAboveThresholdPart1 = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			NoOfFailedCRCPart2 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NoOfHitsAboveThresholdPart1 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
