namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Using Directives
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	#endregion Using Directives
    
	#region IeSecurityModeCommand_r8_IEs
	/// <summary>
	/// Represents the IeSecurityModeCommand_r8_IEs.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSecurityModeCommand_r8_IEs
	{
		#region Private Fields
		/// <summary>
		/// BitmapOfOptionalFlags
		/// </summary>
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		/// <summary>
		/// securityConfigSMC
		/// </summary>
		private IeSecurityConfigSMC m_securityConfigSMC;
		/// <summary>
		/// nonCriticalExtension
		/// </summary>
		private IeSecurityModeCommand_v8a0_IEs m_OptionalnonCriticalExtension;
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
		/// Information transferred between network and UE. 
		/// </summary>
		public IeSecurityConfigSMC securityConfigSMC
		{
			get { return m_securityConfigSMC; }
			internal set { m_securityConfigSMC = value; }
		}
		
		/// <summary>
		/// Gets a IeSecurityModeCommand_v8a0_IEs.
		/// </summary>
		public IeSecurityModeCommand_v8a0_IEs OptionalnonCriticalExtension
		{
			get { return m_OptionalnonCriticalExtension; }
			internal set { m_OptionalnonCriticalExtension = value; }
		}
		#endregion Public Properties
		
		#region Public Methods
		/// <summary>
		/// IeSecurityModeCommand_r8_IEs Decoding method.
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
			
			// securityConfigSMC
			IeSecurityConfigSMC lIe0 = new IeSecurityConfigSMC();
			lIe0.Decode(frame, cursor, context);
			securityConfigSMC = lIe0;

			// nonCriticalExtension
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeSecurityModeCommand_v8a0_IEs lie1 = new IeSecurityModeCommand_v8a0_IEs();
				lie1.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = lie1;
			}
		}
		#endregion Public Methods
	}
	#endregion IeSecurityModeCommand_r8_IEs
}
