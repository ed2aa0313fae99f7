using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// This class implements the IeT_FDD_MEAS_RESULT sequence
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeT_FDD_MEAS_RESULT
	{
		#region Nested classes
		#endregion

		#region Private Fields

		private byte m_index;
		private IeT_DL_PSC m_primaryScramblingCode;
		private IeT_CPICH_RSCP_LEV m_rscp;
		private IeT_CPICH_EC2N0_LEV m_ec2no;
		#endregion


		#region Properties
		/// <summary>
		/// Index client field
		/// </summary>
		/// <remarks>This field represents the Cell Id in the UMTS list</remarks>
		public byte Index
		{
			get
			{
				return this.m_index;
			}
			internal set
			{
				this.m_index = value;
			}
		}

		/// <summary>
		/// PrimaryScramblingCode sequence
		/// </summary>
		public IeT_DL_PSC primaryScramblingCode
		{
			get
			{
				return this.m_primaryScramblingCode;
			}
			internal set
			{
				this.m_primaryScramblingCode = value;
			}
		}

		/// <summary>
		/// rscp sequence
		/// </summary>
		public IeT_CPICH_RSCP_LEV rscp
		{
			get
			{
				return this.m_rscp;
			}
			internal set
			{
				this.m_rscp = value;
			}
		}


		/// <summary>
		/// ec2no sequence
		/// </summary>
		public IeT_CPICH_EC2N0_LEV ec2no
		{
			get
			{
				return this.m_ec2no;
			}
			internal set
			{
				this.m_ec2no = value;
			}
		}
		#endregion


		/// <summary>This method decodes the IeT_FDD_MEAS_RESULT SEQUENCE.
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">location of the fields in the DataFrame</param>
		/// <param name="context">DecoderContext context holding the thread object.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			//////////////////////////////////
			// Index FddMeasIndex			// Cell Id in the UMTS list
			//////////////////////////////////		
			this.Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(8);
			#region *** Sequence optional flag handling ***

			#region *** decoding code for primaryScramblingCode (Mandatory field) ***
			//////////////////////////////////
			// primaryScramblingCode
			//////////////////////////////////
			IeT_DL_PSC primaryScramblingCodeData = new IeT_DL_PSC();
			primaryScramblingCodeData.Decode(frame, cursor, context);
			this.primaryScramblingCode = primaryScramblingCodeData;
			#endregion

			#region *** decoding code for rscp (Mandatory field) ***
			//////////////////////////////////
			// rscp
			//////////////////////////////////
			IeT_CPICH_RSCP_LEV rscpData = new IeT_CPICH_RSCP_LEV();
			rscpData.Decode(frame, cursor, context);
			this.rscp = rscpData;
			#endregion

			#region *** decoding code for ec2no (Mandatory field) ***
			//////////////////////////////////
			// ec2no
			//////////////////////////////////
			IeT_CPICH_EC2N0_LEV ec2noData = new IeT_CPICH_EC2N0_LEV();
			ec2noData.Decode(frame, cursor, context);
			this.ec2no = ec2noData;
			#endregion
			#endregion *** This sequence does not have any optional fields ***

		}// End of Decode
	}
}
