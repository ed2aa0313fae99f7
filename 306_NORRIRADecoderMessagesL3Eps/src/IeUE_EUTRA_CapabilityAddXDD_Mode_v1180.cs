/*
 * Decodes IeUE_EUTRA_CapabilityAddXDD_Mode_v1180, which consists only of an IeMBMS_Parameters_r11
 * element decoded through that type's own Decode with the same frame, cursor and context.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeUE_EUTRA_CapabilityAddXDD_Mode_v1180.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_EUTRA_CapabilityAddXDD_Mode_v1180
	{
		/// <summary>
		/// Stays null until Decode assigns it.
		/// </summary>
		public IeMBMS_Parameters_r11 mbms_Parameters_r11 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeMBMS_Parameters_r11 ieMbms_parameters_r11 = new IeMBMS_Parameters_r11();
			ieMbms_parameters_r11.Decode(frame, cursor, context);
			this.mbms_Parameters_r11 = ieMbms_parameters_r11;
		}
	}

}
