/*
 * Decodes a choice among five alternatives for a transport format combination subset. A 3-bit
 * index selects which alternative follows, and only that alternative's property is filled while
 * the others stay null. The full-TFCS alternative carries no data of its own.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeTFC_Subset
	{
		[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

		public partial class TagfullTFCS
		{
			#region Fields
			#endregion
			/// <summary>
			/// Reads nothing. When index 4 is chosen, the non-null object alone records that
			/// choice.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
		}

		#region Choice
		/// <summary>
		/// The raw choice index. It is kept even when it names no alternative.
		/// </summary>
		public Byte _choice_2 { get; internal set; }
		public IeTFC_Value OptionalminimumAllowedTFC_Number { get; internal set; }
		public IeAllowedTFC_List OptionalallowedTFC_List { get; internal set; }
		public IeNon_allowedTFC_List Optionalnon_allowedTFC_List { get; internal set; }
		public IeRestrictedTrChInfoList OptionalrestrictedTrChInfoList { get; internal set; }
		public TagfullTFCS OptionalfullTFCS { get; internal set; }
		#endregion
		#region Fields

		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Three bits give values from 0 to 7. Indices 5 to 7 match no case, so only this index
			// is set and no further bits are read for the choice.
			this._choice_2 = (Byte)frame.Data.ToUInt32BigEndian(cursor, 3);
			switch(_choice_2)
			{
				// Case numbers follow the declaration order of the branch properties. For example,
				// index 2 decodes the non-allowed list.
				case 0:
				{
					var local = new IeTFC_Value();
					local.Decode(frame, cursor, context);
					this.OptionalminimumAllowedTFC_Number = local;
				}
				break;

				case 1:
				{
					var local = new IeAllowedTFC_List();
					local.Decode(frame, cursor, context);
					this.OptionalallowedTFC_List = local;
				}
				break;

				case 2:
				{
					var local = new IeNon_allowedTFC_List();
					local.Decode(frame, cursor, context);
					this.Optionalnon_allowedTFC_List = local;
				}
				break;

				case 3:
				{
					var local = new IeRestrictedTrChInfoList();
					local.Decode(frame, cursor, context);
					this.OptionalrestrictedTrChInfoList = local;
				}
				break;

				case 4:
				{
					var local = new TagfullTFCS();
					local.Decode(frame, cursor, context);
					this.OptionalfullTFCS = local;
				}
				break;
			}

		}
	}
}
