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
	/// A type representing UE-EUTRA-Capability-v940-IEs
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_EUTRA_Capability_v940_IEs
	{
	
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeUE_EUTRA_Capability_v9a0_IEsContainer lateNonCriticalExtension;
		private IeUE_EUTRA_Capability_v1020_IEs nonCriticalExtension;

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
		///  OptionallateNonCriticalExtension
		/// </summary>
		public IeUE_EUTRA_Capability_v9a0_IEsContainer OptionallateNonCriticalExtension
		{
			get
			{
				return lateNonCriticalExtension;
			}

			internal set
			{
				lateNonCriticalExtension = value;
			}
		}
		/// <summary>
		///  OptionalnonCriticalExtension
		/// </summary>
		public IeUE_EUTRA_Capability_v1020_IEs OptionalnonCriticalExtension
		{
			get
			{
				return nonCriticalExtension;
			}

			internal set
			{
				nonCriticalExtension = value;
			}
		}
		/// <summary>
		/// Method implementing decoding of UE-EUTRA-Capability-v940-IEs
		/// </summary>
		/// <param name="frame">The Data Frame the coded information is located in.</param>
		/// <param name="cursor">The cursor pointing at the bit in the Data Frame where the coded information starts.</param>
		/// <param name="context">The context affecting the decoding of the coded information.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapValue = new IeAsn1OptionalBitmap();
			bitmapValue.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = bitmapValue;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeUE_EUTRA_Capability_v9a0_IEsContainer lateExtensionValue = new IeUE_EUTRA_Capability_v9a0_IEsContainer();
				lateExtensionValue.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = lateExtensionValue;
			
			}
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) )
			{
				IeUE_EUTRA_Capability_v1020_IEs extensionValue = new IeUE_EUTRA_Capability_v1020_IEs();
				extensionValue.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = extensionValue;
			}
		}
	}
}
