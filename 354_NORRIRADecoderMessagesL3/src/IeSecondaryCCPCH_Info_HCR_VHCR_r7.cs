using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Messages.L3
{
	#region SecondaryCCPCH_Info_HCR_VHCR_r7

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryCCPCH_Info_HCR_VHCR_r7
	{

		public byte _choice_2
		{
			get;
			internal set;
		}

		public Tagtdd384 Optionaltdd384
		{
			get;
			internal set;
		}

		public Tagtdd768 Optionaltdd768
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((int)this._choice_2)
			{
				case 0:
					Tagtdd384 t0 = new Tagtdd384();
					t0.Decode(frame, cursor, context);
					this.Optionaltdd384 = t0;
					break;
				case 1:
					Tagtdd768 t1 = new Tagtdd768();
					t1.Decode(frame, cursor, context);
					this.Optionaltdd768 = t1;
					break;
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd384
		{

			public IeIndividualTimeslotInfo_r7 individualTimeslotInfo
			{
				get;
				internal set;
			}

			public IeSCCPCH_ChannelisationCodeList channelisationCode
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.individualTimeslotInfo = new IeIndividualTimeslotInfo_r7();
				this.individualTimeslotInfo.Decode(frame, cursor, context);
				this.channelisationCode = new IeSCCPCH_ChannelisationCodeList();
				this.channelisationCode.Decode(frame, cursor, context);
			}
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd768
		{

			public IeIndividualTimeslotInfo_VHCR individualTimeslotInfo
			{
				get;
				internal set;
			}

			public IeSCCPCH_ChannelisationCodeList_VHCR channelisationCode
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.individualTimeslotInfo = new IeIndividualTimeslotInfo_VHCR();
				this.individualTimeslotInfo.Decode(frame, cursor, context);
				this.channelisationCode = new IeSCCPCH_ChannelisationCodeList_VHCR();
				this.channelisationCode.Decode(frame, cursor, context);
			}
		}
	}
	#endregion
}
