namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Using Directives
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	#endregion Using Directives
    
	#region IeRRCConnectionReestablishmentReject_r8_IEs
	/// <summary>
	/// Represents the IeRRCConnectionReestablishmentReject_r8_IEs.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRRCConnectionReestablishmentReject_r8_IEs
	{
		#region Private Fields
		/// <summary>
		/// BitmapOfOptionalFlags
		/// </summary>
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		/// <summary>
		/// nonCriticalExtension
		/// </summary>
		private IeRRCConnectionReestablishmentReject_v8a0_IEs m_OptionalnonCriticalExtension;
		#endregion Private Fields

		#region Public Properties
		/// <summary>
		/// Gets a IeAsn1OptionalBitmap.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return m_BitmapOfOptionalFlags; }
			internal set { m_BitmapOfOptionalFlags = value; }
		}
		
		/// <summary>
		/// Gets a IeRRCConnectionReestablishmentReject_v8a0_IEs.
		/// </summary>
		public IeRRCConnectionReestablishmentReject_v8a0_IEs OptionalnonCriticalExtension
		{
			get { return m_OptionalnonCriticalExtension; }
			internal set { m_OptionalnonCriticalExtension = value; }
		}
		#endregion Public Properties
		
		#region Public Methods
		/// <summary>
		/// IeRRCConnectionReestablishmentReject_r8_IEs Decoding method.
		/// </summary>
		/// <param name="frame">An instance of DataFrame class.</param>
		/// <param name="cursor">An instance of Cursor class.</param>
		/// <param name="context">An instance of DecoderContext class.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap lBmp = new IeAsn1OptionalBitmap();
			lBmp.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = lBmp;

			// nonCriticalExtension
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeRRCConnectionReestablishmentReject_v8a0_IEs lIe1 = new IeRRCConnectionReestablishmentReject_v8a0_IEs();
				lIe1.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = lIe1;
			}
		}
		#endregion Public Methods
	}
	#endregion IeRRCConnectionReestablishmentReject_r8_IEs
}
