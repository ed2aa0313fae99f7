using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_CHN_SEL choice
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_CHN_SEL
	{

		#region Private Fields

		private byte m_choice;		
		private IeT_SINGLE_RF m_oSingleRf;
		private IeT_HOPPING_RF m_oHoppingRf;

		#endregion


		#region Properties

		/// <summary>
		/// The choice field 
		/// </summary>
		public byte choice
		{
			get
			{
				return m_choice;
			}
			internal set
			{
				m_choice = value;
			}
		}

		/// <summary>
		/// singleRf client field
		/// </summary>
		public IeT_SINGLE_RF OptionalsingleRf
		{
			get
			{
				return m_oSingleRf;
			}
			internal set
			{
				m_oSingleRf = value;
			}
		}

		/// <summary>
		/// hoppingRf client field
		/// </summary>
		public IeT_HOPPING_RF OptionalhoppingRf
		{
			get
			{
				return m_oHoppingRf;
			}
			internal set
			{
				m_oHoppingRf = value;
			}
		}
		#endregion

		/// <summary>This method decodes the IeT_CHN_SEL Choice.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			//////////////////////////////////
			// choice of entity: IeT_CHN_SEL
			//////////////////////////////////		
			this.choice = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			switch (choice)
			{
			case 0:
				{
					//////////////////////////////////
					// singleRf IeT_SINGLE_RF
					//////////////////////////////////
					IeT_SINGLE_RF single_rfData = new IeT_SINGLE_RF();
					single_rfData.Decode(frame, cursor, context);
					this.OptionalsingleRf = single_rfData;
				}
				break;
			case 1:
				{
					//////////////////////////////////
					// hoppingRf IeT_HOPPING_RF
					//////////////////////////////////
					IeT_HOPPING_RF hopping_rfData = new IeT_HOPPING_RF();
					hopping_rfData.Decode(frame, cursor, context);
					this.OptionalhoppingRf = hopping_rfData;

				}
				break;
			default:
				break;
			}			
		}// End of Decode
	}
}
