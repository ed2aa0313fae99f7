/*
 * Decodes an element with exactly one mandatory member. The EUTRA band extension is decoded at the
 * current cursor with no presence bitmap in front, so the property is set whenever Decode returns
 * normally.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeIdleIntervalMeasCapabEUTRAExtension
	{
		#region Fields
		public IeRadioFrequencyBandEUTRAExt radioFrequencyBandEUTRA { get; internal set; }	// Offset(bits): 0, Length(bits): 0
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var local = new IeRadioFrequencyBandEUTRAExt();
			local.Decode(frame, cursor, context);
			this.radioFrequencyBandEUTRA = local;

		}
	}
}
