/*
 * Decodes a non-GSM message: a 3-bit protocol discriminator, a 5-bit octet count, and, for most
 * counts, that many whole bytes read into a read-only container.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IePSI6_NonGsmMessage
	{
		public byte nonGsmProtocolDiscriminator
		{
			get;
			internal set;
		}
		public byte numberOfContainerOctets
		{
			get;
			internal set;
		}
		public ReadOnlyCollection<byte> OptionalContainer
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			nonGsmProtocolDiscriminator =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			// 5 bits, so the count lies in 0..31.
			numberOfContainerOctets =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));

			// Counts 0 and 31 read no bytes, and OptionalContainer stays unset. For example, a
			// count of 4 reads four bytes.
			if ((numberOfContainerOctets != 0) && (numberOfContainerOctets != 31))
			{
				int containerIndex;
				// Sizes the list's initial capacity, capped at 32.
				if (numberOfContainerOctets > 32)
					containerIndex = 32;
				else
					containerIndex = numberOfContainerOctets;

				List<byte> container = new List<byte>(containerIndex);

				// Loops count times, never more than 32. Each step reads one 8-bit byte from the
				// cursor.
				for (int i = 0; (i < 32) && (i < numberOfContainerOctets); i++)
					container.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				OptionalContainer = new ReadOnlyCollection<byte>(container);
			}
		}

	}
	#pragma warning restore
}
