namespace NORRIRA.Refinement.Utility
{
	using System;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// This class provides utility extension methods
	/// </summary>
	public static class MessageExtensionMethods
	{
		/// <summary>
		/// Gets the BCCH arfcn from the decoder context or, at start of stream, returns the serving BcchArfcn value.
		/// </summary>
		/// <param name="msg">The message.</param>
		/// <param name="servingBcchArfcn">The serving BCCH arfcn.</param>
		/// <returns>
		/// The first set value for:
		/// <list type="bullet">
		/// <item>Context</item>
		/// <item>Passed value <paramref name="servingBcchArfcn"/>, if the message is at start of stream</item>
		/// </list>
		/// Otherwise <see cref="GsmArfcn.InvalidValue"/>.
		/// </returns>
		[CLSCompliant(false)]
		public static GsmArfcn GetBcchArfcn(this NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage msg)
		{
			// Without a serving BCCH ARFCN: the context's, else invalid.
			return GetBcchArfcn(msg, null);
		}

		[CLSCompliant(false)]
		public static GsmArfcn GetBcchArfcn(this NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage msg, GsmArfcn servingBcchArfcn)
		{
			uint channelNumber = ushort.MaxValue;
			if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.BcchArfcn, out channelNumber))
			{
				return new GsmArfcn((short)channelNumber);
			}

			bool isStartOfStream = false;
			if (msg.Context.TryGetInformationElementBoolean(DecoderContextInformationBoolean.StartOfStream, out isStartOfStream))
			{
				if (isStartOfStream && servingBcchArfcn != null)
				{
					if (servingBcchArfcn.IsValid)
					{
						return servingBcchArfcn;
					}
				}
			}

			return GsmArfcn.InvalidValue;
		}
	}
}
