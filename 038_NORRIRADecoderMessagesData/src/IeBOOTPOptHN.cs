namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// Host name
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptHN
	{
		#region Attribute Length
		
		private byte m_length;
		public byte Length
		{
			get
			{
				return m_length;
			}
			
			internal set
			{
				m_length = value;
			}
		}
		#endregion
		
		#region Attribute HostName
		
		private ReadOnlyCollection<byte> m_hostName;
		public ReadOnlyCollection<byte> HostName
		{
			get
			{
				if(m_hostName == null)
				{
					m_hostName = new ReadOnlyCollection<byte>(new List<byte>());
				}
				
				return m_hostName;
			}
			
			internal set
			{
				m_hostName = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Decode the class from the frame
		/// </summary>
		/// <param name="frame">Parent frame</param>
		/// <param name="cursor">Represents the state of the frame as it is being decoded</param>
		/// <param name="context">The decoding context</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			int lengthOfI;
			if(Length <= 256L)
			{
				lengthOfI = Length;
			}
			else
			{
				// Unconstrained, used ASN MAX value.
				lengthOfI = 256;
			}
			
			List<byte> tempHostName = new List<byte>(lengthOfI);
			for(int i = 0; i < lengthOfI; i++)
			{
				tempHostName.Add(NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			HostName = new ReadOnlyCollection<byte>(tempHostName);
		}
	}
}
