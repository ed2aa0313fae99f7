using System;
using System.Text;

using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Decoder context specifically built for the formatting process.
	/// </summary>
	public class TextDecoderContext
	{
		readonly DecoderContext decoderContext;
		
		public TextDecoderContext (DecoderContext decoderContext)
		{
			this.decoderContext = decoderContext;
		}
		
		public MessageDirection Direction { get { return decoderContext.Direction; } }

		/// <summary>
		/// The identity of the message being formatted (set by the text decoder; None for a context made elsewhere).
		/// Written from its callers (007's Nokia formatters look a formatter up by it).
		/// </summary>
		public NORRIRA.IdentityRepository.MessageIdentity MessageIdentity { get; internal set; }
		
		public IDecoderHistoricalValueExtractor HistoricalState { get { return decoderContext.HistoricalState; } }
		
		[CLSCompliant(false)]
		public void SetInformationElementUInt32 (DecoderContextInformationUInt32 informationElement, UInt32 value)
		{
			decoderContext.SetInformationElementUInt32(informationElement, value);
		}
		
		[CLSCompliant(false)]
		public UInt32 GetInformationElementUInt32 (DecoderContextInformationUInt32 informationElement, UInt32 defaultValue)
		{
			return decoderContext.GetInformationElementUInt32(informationElement, defaultValue);
		}
		
		[CLSCompliant(false)]
		public bool TryGetInformationElementUInt32 (DecoderContextInformationUInt32 informationElement, out UInt32 value)
		{
			return decoderContext.TryGetInformationElementUInt32(informationElement, out value);
		}
		
		public void SetInformationElementBoolean (DecoderContextInformationBoolean informationElement, bool value)
		{
			decoderContext.SetInformationElementBoolean(informationElement, value);
		}
		
		// 001's IPC header formatter reads a flag without a default: an unset flag is false.
		public bool GetInformationElementBoolean (DecoderContextInformationBoolean informationElement, bool defaultValue = false)
		{
			return decoderContext.GetInformationElementBoolean(informationElement, defaultValue);
		}
		
		public bool TryGetInformationElementBoolean (DecoderContextInformationBoolean informationElement, out bool value)
		{
			return decoderContext.TryGetInformationElementBoolean(informationElement, out value);
		}
	}
}
