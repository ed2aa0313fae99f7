using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE MobileIdentity_BCD
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileIdentity_BCD
	{
		private	ReadOnlyCollection<byte> m_identity;

		public ReadOnlyCollection<byte> Identity
		{
			get
			{
				if (m_identity == null)
				{
					m_identity = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_identity;
			}
			internal set
			{
				m_identity = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length, byte firstFourIdBits)
		{
			if ( length == 0 )
			{
				return;
			}
			List<byte> identityValues = new List<byte>();
			identityValues.Add(firstFourIdBits);
			for ( int i = 1; i < length; i++ )
			{
				byte id_digit_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				byte id_digit_1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				identityValues.Add(id_digit_1);
				identityValues.Add(id_digit_2);
			}
			Identity = new ReadOnlyCollection<byte>(identityValues);
		}
	}
}
