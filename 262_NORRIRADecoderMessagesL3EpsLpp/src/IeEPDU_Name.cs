using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Type: IeEPDU_Name
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEPDU_Name
	{
		private System.Byte _EPDU_NameVisibleStringSize;
		private IeAsn1PerVisibleString _EPDU_Name;

		/// <summary>
		/// EPDU_NameVisibleString, lower = 1, upper = 32
		/// </summary>
		public System.Byte EPDU_NameVisibleStringSize
		{
			get
			{
				return this._EPDU_NameVisibleStringSize;
			}
			internal set
			{
				this._EPDU_NameVisibleStringSize = value;
			}
		}

		/// <remarks />
		public IeAsn1PerVisibleString EPDU_Name
		{
			get
			{
				return this._EPDU_Name;
			}
			internal set
			{
				this._EPDU_Name = value;
			}
		}

	#region Decode
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Decode EPDU_NameVisibleStringSize
		this.EPDU_NameVisibleStringSize = (System.Byte)((System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
		// Decode EPDU_Name
		{
			var __EPDU_Name = new IeAsn1PerVisibleString();
			__EPDU_Name.Decode(frame, cursor, context, this.EPDU_NameVisibleStringSize);
			this.EPDU_Name = __EPDU_Name;
		}
	}
	#endregion
	}
	#endregion
}
