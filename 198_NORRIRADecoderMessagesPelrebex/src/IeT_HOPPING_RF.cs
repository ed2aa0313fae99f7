using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_HOPPING_RF sequence
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_HOPPING_RF
	{
		#region Nested classes
		#endregion

		#region Private Fields

		private IeT_MAIO m_maio;
		private IeT_HSN m_hsn;
		#endregion


		#region Properties
		/// <summary>
		/// maio sequence
		/// </summary>
		public IeT_MAIO maio
		{
			get
			{
				return this.m_maio;
			}
			internal set
			{
				this.m_maio = value;
			}
		}

		/// <summary>
		/// hsn sequence
		/// </summary>
		public IeT_HSN hsn
		{
			get
			{
				return this.m_hsn;
			}
			internal set
			{
				this.m_hsn = value;
			}
		}
		#endregion


		/// <summary>This method decodes the IeT_HOPPING_RF SEQUENCE.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region *** Sequence optional flag handling ***

			#region *** decoding code for maio (Mandatory field) ***
			//////////////////////////////////
			// maio
			//////////////////////////////////
			IeT_MAIO maioData = new IeT_MAIO();
			maioData.Decode(frame, cursor, context);
			this.maio = maioData;
			#endregion

			#region *** decoding code for hsn (Mandatory field) ***
			//////////////////////////////////
			// hsn
			//////////////////////////////////
			IeT_HSN hsnData = new IeT_HSN();
			hsnData.Decode(frame, cursor, context);
			this.hsn = hsnData;
			#endregion
			#endregion *** This sequence does not have any optional fields ***

		}// End of Decode
	}
}
