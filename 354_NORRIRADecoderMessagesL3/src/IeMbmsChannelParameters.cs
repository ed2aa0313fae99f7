using System;
using System.CodeDom.Compiler;
using System.Text;
using dm = NORRIRA.DataModel;
using df = NORRIRA.Decoder.Framework;
using ms = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeMbmsChannelParameters.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMbmsChannelParameters {
		TagCOUNTING_ON _OptionalCOUNTING_ON;
		public TagCOUNTING_ON OptionalCOUNTING_ON {
			get {
				return this._OptionalCOUNTING_ON;
			}
			internal set {
				this._OptionalCOUNTING_ON = value;
			}
		}
		TagCOUNTING_OFF _OptionalCOUNTING_OFF;
		public TagCOUNTING_OFF OptionalCOUNTING_OFF {
			get {
				return this._OptionalCOUNTING_OFF;
			}
			internal set {
				this._OptionalCOUNTING_OFF = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagCOUNTING_ON __OptionalCOUNTING_ON;
				__OptionalCOUNTING_ON = new TagCOUNTING_ON();
				__OptionalCOUNTING_ON.Decode(frame, cursor, context);
				OptionalCOUNTING_ON = __OptionalCOUNTING_ON;
			}
			else {
				TagCOUNTING_OFF __OptionalCOUNTING_OFF;
				__OptionalCOUNTING_OFF = new TagCOUNTING_OFF();
				__OptionalCOUNTING_OFF.Decode(frame, cursor, context);
				OptionalCOUNTING_OFF = __OptionalCOUNTING_OFF;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCOUNTING_ON {
			TagEXT _OptionalEXT;
			public TagEXT OptionalEXT {
				get {
					return this._OptionalEXT;
				}
				internal set {
					this._OptionalEXT = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					TagEXT __OptionalEXT;
					__OptionalEXT = new TagEXT();
					__OptionalEXT.Decode(frame, cursor, context);
					OptionalEXT = __OptionalEXT;
				}
			}
			[System.SerializableAttribute()]
			[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagEXT {
				IeMbmsPtmChannelDescription _mbmsPtmChannelDescription;
				public IeMbmsPtmChannelDescription mbmsPtmChannelDescription {
					get {
						return this._mbmsPtmChannelDescription;
					}
					internal set {
						this._mbmsPtmChannelDescription = value;
					}
				}
				IeMbmsSessionParametersList _mbmsSessionParametersList;
				public IeMbmsSessionParametersList mbmsSessionParametersList {
					get {
						return this._mbmsSessionParametersList;
					}
					internal set {
						this._mbmsSessionParametersList = value;
					}
				}
				public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
					IeMbmsPtmChannelDescription __mbmsPtmChannelDescription;
					__mbmsPtmChannelDescription = new IeMbmsPtmChannelDescription();
					__mbmsPtmChannelDescription.Decode(frame, cursor, context);
					mbmsPtmChannelDescription = __mbmsPtmChannelDescription;
					IeMbmsSessionParametersList __mbmsSessionParametersList;
					__mbmsSessionParametersList = new IeMbmsSessionParametersList();
					__mbmsSessionParametersList.Decode(frame, cursor, context);
					mbmsSessionParametersList = __mbmsSessionParametersList;
				}
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagCOUNTING_OFF {
			IeMprachDescription _OptionalmprachDescription;
			public IeMprachDescription OptionalmprachDescription {
				get {
					return this._OptionalmprachDescription;
				}
				internal set {
					this._OptionalmprachDescription = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
					IeMprachDescription __OptionalmprachDescription;
					__OptionalmprachDescription = new IeMprachDescription();
					__OptionalmprachDescription.Decode(frame, cursor, context);
					OptionalmprachDescription = __OptionalmprachDescription;
				}
			}
		}
	}
}
