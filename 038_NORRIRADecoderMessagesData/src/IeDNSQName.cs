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
	/// Request field
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDNSQName
	{
		#region Attribute Name
		
		private ReadOnlyCollection<sbyte> m_name;
		public ReadOnlyCollection<sbyte> Name
		{
			get
			{
				if(m_name == null)
				{
					m_name = new ReadOnlyCollection<sbyte>(new List<sbyte>());
				}
				
				return m_name;
			}
			
			internal set
			{
				m_name = value;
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
			System.Collections.Generic.List<sbyte> tempName = new System.Collections.Generic.List<sbyte>();
			
			int countLengths = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			int currentName = 0;
			while(countLengths > 0)
			{
				if(currentName > 0)
				{
					tempName.Add(46);
				}
				currentName += 1;
				
				for(int i = 0; i < countLengths; i++)
				{
					SByte name = NORRIRA.DataModel.DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
					
					if(((name >= 65)&&(name <= 90))||((name >= 97)&&(name <= 122))||
							((name >= 48)&&(name <= 57))||(name == 45))
					{
						tempName.Add(name);
					}
					else
					{
						tempName.Add(35);
					}
				}
				
				countLengths = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			Name = new System.Collections.ObjectModel.ReadOnlyCollection<System.SByte>(tempName);
		}
	}
}
