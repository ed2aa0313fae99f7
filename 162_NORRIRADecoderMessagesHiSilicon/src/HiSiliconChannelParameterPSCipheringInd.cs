using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System.ComponentModel;
	[Serializable]
	[ParentMessage(22144280, typeof(HiSiliconReportedDataMessage))]
	[Message(LteLTieHiMessageIdentities.ChannelParameterPSCipheringInd)]
	[DisplayName("GSM Channel Parameter PS Ciphering Info")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconChannelParameterPSCipheringInd : HiSiliconReportedDataMessage
	{
		private PsCipheringAlgorithm m_psCipheringAlgorithm;

		#region " Wrapper functions "

		protected new static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof(HiSiliconChannelParameterPSCipheringInd));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconChannelParameterPSCipheringInd(identity, data);
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// Constructor based on messageidentity and dataframe
		/// </summary>
		protected HiSiliconChannelParameterPSCipheringInd(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		public PsCipheringAlgorithm PsCipheringAlgorithm
		{
			get
			{
				return m_psCipheringAlgorithm;
			}
			internal set
			{
				m_psCipheringAlgorithm = value;
			}
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int algorithm = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.PsCipheringAlgorithm = (PsCipheringAlgorithm)algorithm;
			cursor.Move(24);
		}
	}
}
