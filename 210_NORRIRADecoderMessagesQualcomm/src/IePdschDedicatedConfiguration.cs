using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 108   // Disable.

    #region Class

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePdschDedicatedConfiguration
	{
		private PdschPa Pa_Qi;

		#region Properties

		public PdschPa Pa
		{
			get { return Pa_Qi; }
			internal set { Pa_Qi = value; }
		}
		#endregion

		#region Methods
#pragma warning restore 108   // Restore.

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Int32 paValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			this.Pa = (PdschPa) paValue;
			cursor.Move(2);
		}
		#endregion
	}
	#endregion
}
