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
	public class IePLMNsOfInterRATCellsList
	{
		#region Private Fields
		private System.Collections.ObjectModel.ReadOnlyCollection<IePLMNsOfInterRATCellsList._sequence_1Element> m__sequence_1;
		#endregion
		#region Public Properties
		public byte _sequence_1_size{get; internal set;}
		public System.Collections.ObjectModel.ReadOnlyCollection<IePLMNsOfInterRATCellsList._sequence_1Element> _sequence_1{
			get
			{
				if(this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePLMNsOfInterRATCellsList._sequence_1Element>(new List<IePLMNsOfInterRATCellsList._sequence_1Element>());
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
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);
			List<IePLMNsOfInterRATCellsList._sequence_1Element> _sequence_1 = new List<IePLMNsOfInterRATCellsList._sequence_1Element>();
			for(int i = 0; i < 32 && i < this._sequence_1_size; i++)
			{
				IePLMNsOfInterRATCellsList._sequence_1Element _sequence_1_element = new IePLMNsOfInterRATCellsList._sequence_1Element();
				_sequence_1_element.Decode(frame, cursor, context);
				_sequence_1.Add(_sequence_1_element);
			}
			this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePLMNsOfInterRATCellsList._sequence_1Element>(_sequence_1);
		}
		#endregion
		#region Public Classes
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element
		{
			#region Public Properties
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
			public IePLMN_Identity Optionalplmn_Identity{get; internal set;}
			#endregion
			#region Public Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
				if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
				{
					IePLMN_Identity plmn_Identity = new IePLMN_Identity();
					plmn_Identity.Decode(frame, cursor, context);
					this.Optionalplmn_Identity = plmn_Identity;
				}
			}
			#endregion
		}
		#endregion
	}
}
#endregion
