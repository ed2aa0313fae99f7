using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: IeSystemInformation10_RestOctets
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformation10_RestOctets
	{
		private ReadOnlyCollection<IeSI10_NeighbourInformation> m_neighbourInformation;
		
		public byte BA_ind { get; internal set; }
		public ReadOnlyCollection<IeSI10_NeighbourInformation> neighbourInformation
		{
			get
			{
				if (this.m_neighbourInformation == null)
					this.m_neighbourInformation = new ReadOnlyCollection<IeSI10_NeighbourInformation>(new List<IeSI10_NeighbourInformation>());
				
				return this.m_neighbourInformation;
			}
			
			internal set
			{
				this.m_neighbourInformation = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BA_ind = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			var neighbourInformationList = new List<IeSI10_NeighbourInformation>(64);
			
			for (var i = 0; i < 64 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43); ++i)
			{
				var neighbourInformationElement = new IeSI10_NeighbourInformation();
				
				neighbourInformationElement.Decode(frame, cursor, context);
				neighbourInformationList.Add(neighbourInformationElement);
			}
			this.neighbourInformation = new ReadOnlyCollection<IeSI10_NeighbourInformation>(neighbourInformationList);
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeSystemInformation10_RestOctets()
		{
		}

		#endregion

	}
}
