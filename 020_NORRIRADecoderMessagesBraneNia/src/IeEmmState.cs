using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Information element: EMM_STATE_IND -> EMM_STATE
	/// <summary>
	///   Information element "EMM_STATE"
	/// </summary>
	/// <remarks>
	///   <para>Definition:</para>
	///   <list>
	///     <item>IE length: 2 byte(s)</item>
	///   </list>
	/// </remarks>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEmmState
	{
		private byte _Length;
		private byte _State;

		#region Properties

		/// <summary>Gets the LENGTH field.</summary>
		/// <value>Length of the IE.</value>
		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		/// <summary>Gets the STATE field.</summary>
		/// <value>Enumerated constant value: Enum_EpsMmState</value>
		public byte State
		{
			get
			{
				return _State;
			}
			internal set
			{
				_State = value;
			}
		}

		#endregion Properties

		/// <summary>Decodes an incoming data frame and assigns field values on the current message.
		///   <para>After the decoding is complete, you can retrieve the decoded field values
		///   through the corresponding message properties.</para>
		/// </summary>
		/// <param name="frame">Data frame that contains the data to be decoded.</param>
		/// <param name="cursor">Cursor that points to the IE to be decoded.</param>
		/// <param name="context">Decoding context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		///   Initializes a new instance of the <see cref="IeEmmState" /> class.
		/// </summary>
		public IeEmmState()
		{
		}
	}
	#endregion
}
