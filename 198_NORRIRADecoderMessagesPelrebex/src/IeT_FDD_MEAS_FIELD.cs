using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_FDD_MEAS_FIELD sequence
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_FDD_MEAS_FIELD
	{
		#region Nested classes
		#endregion

		#region Private Fields

		private ReadOnlyCollection<IeT_FDD_MEAS_RESULT> m_fddMeasFields;
		#endregion


		#region Properties
		/// <summary>
		/// fddMeasFields client field
		/// </summary>
		public ReadOnlyCollection<IeT_FDD_MEAS_RESULT> FddMeasFields
		{
			get
			{
				if (this.m_fddMeasFields == null)
				{
					m_fddMeasFields = new ReadOnlyCollection<IeT_FDD_MEAS_RESULT>(new List<IeT_FDD_MEAS_RESULT>());
				}
				return this.m_fddMeasFields;
			}
			internal set
			{
				this.m_fddMeasFields = value;
			}
		}
		#endregion


		/// <summary>This method decodes the IeT_FDD_MEAS_FIELD SEQUENCE OF
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//////////////////////////////////
			// fddMeasFields Decoding logic
			//////////////////////////////////
			List<IeT_FDD_MEAS_RESULT> p_fddMeasFields = new List<IeT_FDD_MEAS_RESULT>(32);
			int i = 0;
			while (i < 32 &&
				   cursor.BitsLeft >= 48)
			{
				IeT_FDD_MEAS_RESULT item = new IeT_FDD_MEAS_RESULT();
				item.Decode(frame, cursor, context);
				p_fddMeasFields.Add(item);

				i++;
			}

			this.FddMeasFields = new ReadOnlyCollection<IeT_FDD_MEAS_RESULT>(p_fddMeasFields);

		}// End of Decode

	}
}
