using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_CHANNEL_MODE information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_CHANNEL_MODE
	{
		#region Private Fields

		private byte m_channelMode;
		#endregion


		#region Properties

		/// <summary>
		/// ChannelMode client field
		/// </summary>
		public byte channelMode
		{
			get
			{
				return this.m_channelMode;
			}
			internal set
			{
				this.m_channelMode = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_ChannelMode Information element.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// ChannelMode ChannelMode
			//////////////////////////////////		
			this.channelMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}// End of Decode		
	}
}
