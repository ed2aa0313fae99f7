using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// Nokia FTD GSM Network Parameters 1 Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[Message(MessageIdentity.NokiaFtdGsmNetworkParameters1Report)]
	[ParentMessage((int) 10, typeof(NokiaLegacyFtdMessage))]
	[DisplayName("FTD GSM Network Parameters")]
	public class NokiaFtdGsmNetworkParameters1Report : NokiaLegacyFtdMessage
	{
		private byte m_NumberOfParameters;
		private IeNokiaFtdString m_optionalGsmActive;
		private IeNokiaFtdString m_optionalBtsStatus;
		private IeNokiaFtdDataFail m_optionalDataFail1;
		private IeNokiaFtdDataFail m_optionalDataFail2;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(NokiaFtdGsmNetworkParameters1Report));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaFtdGsmNetworkParameters1Report(identity, data);
		}

		protected NokiaFtdGsmNetworkParameters1Report(MessageIdentity identity, Frame data)
		: base(identity, data)
		{ }

		public byte NumberOfParameters
		{
			get { return m_NumberOfParameters; }
			internal set { m_NumberOfParameters = value; }
		}

		public IeNokiaFtdString OptionalGsmActive
		{
			get { return m_optionalGsmActive; }
			internal set { m_optionalGsmActive = value; }
		}

		public IeNokiaFtdString OptionalBtsStatus
		{
			get { return m_optionalBtsStatus; }
			internal set { m_optionalBtsStatus = value; }
		}

		public IeNokiaFtdDataFail OptionalDataFail1
		{
			get { return m_optionalDataFail1; }
			internal set { m_optionalDataFail1 = value; }
		}

		public IeNokiaFtdDataFail OptionalDataFail2
		{
			get { return m_optionalDataFail2; }
			internal set { m_optionalDataFail2 = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumberOfParameters = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			bool skipRemaining = false;
			do
			{
				// OptionalGsmActive is present only if the next two bytes match a particular pattern
				if (OptionalGsmActive is null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2 * 8, 0x1305))
				{
					// found active
					IeNokiaFtdString ie = new IeNokiaFtdString();
					ie.Decode(frame, cursor, context);
					OptionalGsmActive = ie;
				}
				else
				{
					if (OptionalBtsStatus is null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2 * 8, 0x1304))
					{
						// found bts status
						IeNokiaFtdString ie = new IeNokiaFtdString();
						ie.Decode(frame, cursor, context);
						OptionalBtsStatus = ie;
					}
					else
					{
						if (OptionalDataFail1 is null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2 * 8, 0x0))
						{
							IeNokiaFtdDataFail ie = new IeNokiaFtdDataFail();
							ie.Decode(frame, cursor, context);
							OptionalDataFail1 = ie;
						}
						else
						{
							if (OptionalDataFail2 is null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 2 * 8, 0x0))
							{
								IeNokiaFtdDataFail ie = new IeNokiaFtdDataFail();
								ie.Decode(frame, cursor, context);
								OptionalDataFail2 = ie;
							}
							else
							{
								// none of the optional messages exist in the remainder of the data, therefore we should end
								// the decoding
								skipRemaining = true;
							}
						}
					}
				}
			}
			while (!skipRemaining);
		}
	}
}
