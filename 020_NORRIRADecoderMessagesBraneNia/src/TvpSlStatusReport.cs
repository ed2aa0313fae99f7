using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>SL Status Report</summary>
	[Serializable]
	[ParentMessage((ushort)174, typeof(TvpMessage))]
	[DisplayName("SL Status Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.TvpSlStatusReport)]
	public partial class TvpSlStatusReport : TvpMessage
	{
		private IeSLState m_state;
		private IeMSOperatingMode m_mode;
		private IeLocationStatusInformation m_locationStatusInformation;
		private IeGANInformation m_information;
		private IeEnabledFreqBands m_bands;

		/// <exclude />
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSlStatusReport));
		}

		/// <exclude />
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpSlStatusReport(identity, data);
		}

		public IeSLState Optionalstate
		{
			get
			{
				return this.m_state;
			}

			internal set
			{
				this.m_state = value;
			}
		}

		public IeMSOperatingMode Optionalmode
		{
			get
			{
				return this.m_mode;
			}

			internal set
			{
				this.m_mode = value;
			}
		}

		public IeLocationStatusInformation OptionallocationStatusInformation
		{
			get
			{
				return this.m_locationStatusInformation;
			}

			internal set
			{
				this.m_locationStatusInformation = value;
			}
		}

		public IeGANInformation Optionalinformation
		{
			get
			{
				return this.m_information;
			}

			internal set
			{
				this.m_information = value;
			}
		}

		public IeEnabledFreqBands Optionalbands
		{
			get
			{
				return this.m_bands;
			}

			internal set
			{
				this.m_bands = value;
			}
		}

		/// <summary>Decodes the message</summary>
		/// <param name="frame">The DataFrame holding the underlying message data</param>
		/// <param name="cursor">The cursor identifying the data in the underlying frame</param>
		/// <param name="context">The context that contains design specific settings for the decoding</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Boolean flag = false;
			
			while (!flag)
			{
				if (Optionalstate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					{
						IeSLState stateValue = new IeSLState();
						stateValue.Decode(frame, cursor, context);
						this.Optionalstate = stateValue;
					}
				}
				else if (Optionalmode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					{
						IeMSOperatingMode modeValue = new IeMSOperatingMode();
						modeValue.Decode(frame, cursor, context);
						this.Optionalmode = modeValue;
					}
				}
				else if (OptionallocationStatusInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					{
						IeLocationStatusInformation locationStatusInformationValue = new IeLocationStatusInformation();
						locationStatusInformationValue.Decode(frame, cursor, context);
						this.OptionallocationStatusInformation = locationStatusInformationValue;
					}
				}
				else if (Optionalinformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					{
						IeGANInformation informationValue = new IeGANInformation();
						informationValue.Decode(frame, cursor, context);
						this.Optionalinformation = informationValue;
					}
				}
				else if (Optionalbands == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					{
						IeEnabledFreqBands bandsValue = new IeEnabledFreqBands();
						bandsValue.Decode(frame, cursor, context);
						this.Optionalbands = bandsValue;
					}
				}
				else
				{
					flag = true;
				}
			}
		}
	}
}
