using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_InformationPerRL_ListPostFDD
	{
		#region Private Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_PostFDD> m__sequence_1;
		#endregion
		#region Public Properties
		public byte _sequence_1_size{get; internal set;}
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_PostFDD> _sequence_1{
			get
			{
				if(this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_PostFDD>(new List<IeDL_InformationPerRL_PostFDD>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
			List<IeDL_InformationPerRL_PostFDD> _sequence_1 = new List<IeDL_InformationPerRL_PostFDD>();
			for(int i = 0; i < 8 && i < this._sequence_1_size; i++)
			{
				IeDL_InformationPerRL_PostFDD _sequence_1_element = new IeDL_InformationPerRL_PostFDD();
				_sequence_1_element.Decode(frame, cursor, context);
				_sequence_1.Add(_sequence_1_element);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDL_InformationPerRL_PostFDD>(_sequence_1);
		}
		#endregion
	}
}
#endregion
