using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_SINGLE_RF sequence
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_SINGLE_RF
	{
		#region Nested classes
		#endregion

		#region Private Fields

		private IeT_RADIO_FREQ_NO m_arfcn;
		#endregion


		#region Properties
		/// <summary>
		/// arfcn sequence
		/// </summary>
		public IeT_RADIO_FREQ_NO arfcn
		{
			get
			{
				return this.m_arfcn;
			}
			internal set
			{
				this.m_arfcn = value;
			}
		}
		#endregion


		/// <summary>This method decodes the IeT_SINGLE_RF SEQUENCE.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region *** Sequence optional flag handling ***

			#region *** decoding code for arfcn (Mandatory field) ***
			//////////////////////////////////
			// arfcn
			//////////////////////////////////
			IeT_RADIO_FREQ_NO arfcnData = new IeT_RADIO_FREQ_NO();
			arfcnData.Decode(frame, cursor, context);
			this.arfcn = arfcnData;
			#endregion
			#endregion *** This sequence does not have any optional fields ***

		}// End of Decode
	}
}
