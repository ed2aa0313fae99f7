namespace NORRIRA.Decoder.Text.Cdma
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.Cdma;

	/// <summary>Defines the EvdoRouteUpdateProtocolRouteUpdate text-based message decoder</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.EvdoRouteUpdate_RouteUpdate)]
	[DisplayName("Route Update Message")]
	public static class EvdoRouteUpdateProtocolRouteUpdate
	{
		/// <summary>Formats the message using a FormatData object by determining if the message is of the matching type to be able to decode without error</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		/// <remarks>
		/// An exception is not raised if the derived type does not match the message type. 
		/// This was an intentional design decision to allow flexibility in the event message type definitions are changed in the future.
		/// </remarks>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdate message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo derivedMethod = TextUtility.GetFormatMessageMethod("EvdoUnicastMessage", Assembly.GetExecutingAssembly());
				if (derivedMethod != null)
				{
					derivedMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("MessageSequence", message.MessageSequence);
				formatData.AddField("ReferencePilotPN", message.ReferencePilotPN);
				formatData.AddField("ReferencePilotStrength", String.Format("{0} dBm", message.ReferencePilotStrength, (((Double)message.ReferencePilotStrength) / -2)));
				formatData.AddField("ReferenceKeep", message.ReferenceKeep);
				formatData.AddField("NumPilots", message.NumPilots);
				String name = String.Empty;
				if(message.NumPilots_ARRAY != null) 
				{
					formatData.BeginArray("NumPilots_ARRAY", String.Empty);
					foreach(NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdate.NumPilots_ARRAYElement loopVariable in message.NumPilots_ARRAY)
					{
						formatData.BeginArrayItem(name);
						formatData.AddField("PilotPNPhase", loopVariable.PilotPNPhase);
						formatData.AddField("ChannelIncluded", loopVariable.ChannelIncluded);
						if(loopVariable.OptionalINCL_ChannelIncluded1 != null)
						{
							formatData.BeginIE(IeChannelRecord.GetName(loopVariable.OptionalINCL_ChannelIncluded1.Channel), IeChannelRecord.GetValueText(loopVariable.OptionalINCL_ChannelIncluded1.Channel));
							IeChannelRecord.FormatIE(loopVariable.OptionalINCL_ChannelIncluded1.Channel, formatData, context);
							formatData.EndIE();
						}
						formatData.AddField("PilotStrength", String.Format("{0} dBm", loopVariable.PilotStrength, (((Double)loopVariable.PilotStrength) / -2)));
						formatData.AddField("Keep", loopVariable.Keep);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>Formats the message using a FormatData object for the EvdoRouteUpdateProtocolRouteUpdate class.</summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The FormatData object for the message.</param>
		/// <param name="context">The decoder context object.</param>
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean formatted = false;

			NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdate derivedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolRouteUpdate;
			if (derivedMessage != null)
			{
				EvdoRouteUpdateProtocolRouteUpdate.FormatMessage(derivedMessage, formatData, context);
				formatted = true;	
			}
			return formatted;
		}

		
	}
}
