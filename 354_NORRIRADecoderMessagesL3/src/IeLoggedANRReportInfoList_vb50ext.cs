namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;



	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class IeLoggedANRReportInfoList_vb50ext
	{
		public Byte _sequence_1_size
		{
			get;
			internal set;
		}
		private ReadOnlyCollection<IeLoggedANRReportInfo_vb50ext> m__sequence_1;
		public ReadOnlyCollection<IeLoggedANRReportInfo_vb50ext> _sequence_1
		{
			get
			{
				if ((m__sequence_1 == null))
				{
					m__sequence_1 = new ReadOnlyCollection<IeLoggedANRReportInfo_vb50ext>(new List<IeLoggedANRReportInfo_vb50ext>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				_sequence_1_size = ((Byte)(((Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + 1));
				int n;
				int itemCount;

				itemCount = ((_sequence_1_size > 4) ? 4 : _sequence_1_size);
				
				
				List<IeLoggedANRReportInfo_vb50ext> list;

				list = new List<IeLoggedANRReportInfo_vb50ext>(itemCount);
				for (n = 0; ((n < itemCount) && (n < _sequence_1_size)); n++)
				{
					IeLoggedANRReportInfo_vb50ext item;
					item = new IeLoggedANRReportInfo_vb50ext();
					item.Decode(frame, cursor, context);
					list.Add (item);
				}
				_sequence_1 = new ReadOnlyCollection<IeLoggedANRReportInfo_vb50ext>(list);
			}
			
		}
	}
}
