using System;

using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// A type representing SPS-Config
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSPS_Config
	{
	
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeC_RNTI semiPersistSchedCRnti;
		private IeSPS_ConfigDL spsConfigDL;
		private IeSPS_ConfigUL spsConfigUL;

		/// <summary>
		///  BitmapOfOptionalFlags
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return bitmapOfOptionalFlags;
			}

			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}
		/// <summary>
		///  OptionalsemiPersistSchedC_RNTI
		/// </summary>
		public IeC_RNTI OptionalsemiPersistSchedC_RNTI
		{
			get
			{
				return semiPersistSchedCRnti;
			}

			internal set
			{
				semiPersistSchedCRnti = value;
			}
		}
		/// <summary>
		///  Optionalsps_ConfigDL
		/// </summary>
		public IeSPS_ConfigDL Optionalsps_ConfigDL
		{
			get
			{
				return spsConfigDL;
			}

			internal set
			{
				spsConfigDL = value;
			}
		}
		/// <summary>
		///  Optionalsps_ConfigUL
		/// </summary>
		public IeSPS_ConfigUL Optionalsps_ConfigUL
		{
			get
			{
				return spsConfigUL;
			}

			internal set
			{
				spsConfigUL = value;
			}
		}
		/// <summary>
		/// Method implementing decoding of SPS-Config
		/// </summary>
		/// <param name="frame">The Data Frame the coded information is located in.</param>
		/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
		/// <param name="context">The context affecting the decoding of the coded information.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
			bitmapValue.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = bitmapValue;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeC_RNTI rntiValue = new IeC_RNTI();
				rntiValue.Decode(frame, cursor, context);
				OptionalsemiPersistSchedC_RNTI = rntiValue;
			
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
			{
				IeSPS_ConfigDL configDLValue = new IeSPS_ConfigDL();
				configDLValue.Decode(frame, cursor, context);
				Optionalsps_ConfigDL = configDLValue;
			
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) )
			{
				IeSPS_ConfigUL configULValue = new IeSPS_ConfigUL();
				configULValue.Decode(frame, cursor, context);
				Optionalsps_ConfigUL = configULValue;
			
			}
		}
	}
}
