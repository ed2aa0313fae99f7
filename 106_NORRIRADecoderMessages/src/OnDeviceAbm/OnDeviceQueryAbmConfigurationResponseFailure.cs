using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Query ABM Configuration Response Failure")]
	[Message((MessageIdentity) 35083)]
	[ParentMessage(new byte[] { 20, 3 }, typeof (OnDeviceAbmMessage))]
	public class OnDeviceQueryAbmConfigurationResponseFailure : OnDeviceAbmMessage
	{
		private ReadOnlyCollection<IeAbmConfigurationPerRat> m_listOfSettingsPerRat;
		private byte m_numberOfRatSettings;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof (OnDeviceQueryAbmConfigurationResponseFailure));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceQueryAbmConfigurationResponseFailure(identity, data);
		}

		protected OnDeviceQueryAbmConfigurationResponseFailure(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte NumberOfRatSettings
		{
			get { return m_numberOfRatSettings; }
			internal set { m_numberOfRatSettings = value; }
		}

		public ReadOnlyCollection<IeAbmConfigurationPerRat> ListOfSettingsPerRat
		{
			get
			{
				if (m_listOfSettingsPerRat == null)
				{
					m_listOfSettingsPerRat =
						new ReadOnlyCollection<IeAbmConfigurationPerRat>(new List<IeAbmConfigurationPerRat>());
				}
				return m_listOfSettingsPerRat;
			}
			internal set { m_listOfSettingsPerRat = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumberOfRatSettings = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			var capacity = (int) ((NumberOfRatSettings <= 256)
				? NumberOfRatSettings
				: 256);
			var list = new List<IeAbmConfigurationPerRat>(capacity);
			for (int i = 0; i < 256 && i < NumberOfRatSettings; i++)
			{
				var item = new IeAbmConfigurationPerRat();
				item.Decode(frame, cursor, context);
				list.Add(item);
			}
			ListOfSettingsPerRat = new ReadOnlyCollection<IeAbmConfigurationPerRat>(list);
		}
	}
}
