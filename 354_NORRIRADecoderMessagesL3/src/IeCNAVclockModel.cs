namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.Collections.ObjectModel;

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCNAVclockModel
	{
		/// <summary>
		#region IeCNAVclockModel
		/// Message : optionalFlags
		/// Number of bit in IE : 6
		/// Minimum bits required : 6
		/// Repeated IE : True
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		
		/// <summary>
		/// Message : cnavToc
		/// Number of bit in IE : 11
		/// Minimum bits required : 11
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavToc;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavToc
		{
			get
			{
				if (m__BitStringArray_cnavToc == null) 
				{
					m__BitStringArray_cnavToc = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavToc;
			}
			internal set
			{
				m__BitStringArray_cnavToc = value;
			}
		}
		
		/// <summary>
		/// Message : cnavTop
		/// Number of bit in IE : 11
		/// Minimum bits required : 11
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavTop;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavTop
		{
			get
			{
				if (m__BitStringArray_cnavTop == null) 
				{
					m__BitStringArray_cnavTop = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavTop;
			}
			internal set
			{
				m__BitStringArray_cnavTop = value;
			}
		}
		
		/// <summary>
		/// Message : cnavURA0
		/// Number of bit in IE : 5
		/// Minimum bits required : 5
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavURA0;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavURA0
		{
			get
			{
				if (m__BitStringArray_cnavURA0 == null) 
				{
					m__BitStringArray_cnavURA0 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavURA0;
			}
			internal set
			{
				m__BitStringArray_cnavURA0 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavURA1
		/// Number of bit in IE : 3
		/// Minimum bits required : 3
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavURA1;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavURA1
		{
			get
			{
				if (m__BitStringArray_cnavURA1 == null) 
				{
					m__BitStringArray_cnavURA1 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavURA1;
			}
			internal set
			{
				m__BitStringArray_cnavURA1 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavURA2
		/// Number of bit in IE : 3
		/// Minimum bits required : 3
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavURA2;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavURA2
		{
			get
			{
				if (m__BitStringArray_cnavURA2 == null) 
				{
					m__BitStringArray_cnavURA2 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavURA2;
			}
			internal set
			{
				m__BitStringArray_cnavURA2 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavAf2
		/// Number of bit in IE : 10
		/// Minimum bits required : 10
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavAf2;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavAf2
		{
			get
			{
				if (m__BitStringArray_cnavAf2 == null) 
				{
					m__BitStringArray_cnavAf2 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavAf2;
			}
			internal set
			{
				m__BitStringArray_cnavAf2 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavAf1
		/// Number of bit in IE : 20
		/// Minimum bits required : 20
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavAf1;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavAf1
		{
			get
			{
				if (m__BitStringArray_cnavAf1 == null) 
				{
					m__BitStringArray_cnavAf1 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavAf1;
			}
			internal set
			{
				m__BitStringArray_cnavAf1 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavAf0
		/// Number of bit in IE : 26
		/// Minimum bits required : 26
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavAf0;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavAf0
		{
			get
			{
				if (m__BitStringArray_cnavAf0 == null) 
				{
					m__BitStringArray_cnavAf0 = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavAf0;
			}
			internal set
			{
				m__BitStringArray_cnavAf0 = value;
			}
		}
		
		/// <summary>
		/// Message : cnavTgd
		/// Number of bit in IE : 13
		/// Minimum bits required : 13
		/// Repeated IE : True
		/// Element is an array; provision is provided to process the array either as a collection or individual item
		/// </summary>
		private ReadOnlyCollection<byte> m__BitStringArray_cnavTgd;  // Internal Member;
		public ReadOnlyCollection<byte> _BitStringArray_cnavTgd
		{
			get
			{
				if (m__BitStringArray_cnavTgd == null) 
				{
					m__BitStringArray_cnavTgd = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m__BitStringArray_cnavTgd;
			}
			internal set
			{
				m__BitStringArray_cnavTgd = value;
			}
		}
		
		public TagcnavISCl1cp OptionalcnavISCl1cp { get; internal set; }
		
		public TagcnavISCl1cd OptionalcnavISCl1cd { get; internal set; }
		
		public TagcnavISCl1ca OptionalcnavISCl1ca { get; internal set; }
		
		public TagcnavISCl2c OptionalcnavISCl2c { get; internal set; }
		
		public TagcnavISCl5i5 OptionalcnavISCl5i5 { get; internal set; }
		
		public TagcnavISCl5q5 OptionalcnavISCl5q5 { get; internal set; }
		
		#endregion IeCNAVclockModel
		
		#region IeCNAVclockModel - Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
				this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
			}
			{
				List<byte> myList = new List<byte>(11);
				for (int i = 0; i < 11; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavToc = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(11);
				for (int i = 0; i < 11; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavTop = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(5);
				for (int i = 0; i < 5; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavURA0 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(3);
				for (int i = 0; i < 3; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavURA1 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(3);
				for (int i = 0; i < 3; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavURA2 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(10);
				for (int i = 0; i < 10; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavAf2 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(20);
				for (int i = 0; i < 20; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavAf1 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(26);
				for (int i = 0; i < 26; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavAf0 = new ReadOnlyCollection<byte>(myList);
			}
			{
				List<byte> myList = new List<byte>(13);
				for (int i = 0; i < 13; i++)
				{
					myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				this._BitStringArray_cnavTgd = new ReadOnlyCollection<byte>(myList);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagcnavISCl1cp _OptionalcnavISCl1cp = new TagcnavISCl1cp();
				_OptionalcnavISCl1cp.Decode(frame, cursor, context);
				this.OptionalcnavISCl1cp = _OptionalcnavISCl1cp;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TagcnavISCl1cd _OptionalcnavISCl1cd = new TagcnavISCl1cd();
				_OptionalcnavISCl1cd.Decode(frame, cursor, context);
				this.OptionalcnavISCl1cd = _OptionalcnavISCl1cd;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TagcnavISCl1ca _OptionalcnavISCl1ca = new TagcnavISCl1ca();
				_OptionalcnavISCl1ca.Decode(frame, cursor, context);
				this.OptionalcnavISCl1ca = _OptionalcnavISCl1ca;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				TagcnavISCl2c _OptionalcnavISCl2c = new TagcnavISCl2c();
				_OptionalcnavISCl2c.Decode(frame, cursor, context);
				this.OptionalcnavISCl2c = _OptionalcnavISCl2c;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				TagcnavISCl5i5 _OptionalcnavISCl5i5 = new TagcnavISCl5i5();
				_OptionalcnavISCl5i5.Decode(frame, cursor, context);
				this.OptionalcnavISCl5i5 = _OptionalcnavISCl5i5;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				TagcnavISCl5q5 _OptionalcnavISCl5q5 = new TagcnavISCl5q5();
				_OptionalcnavISCl5q5.Decode(frame, cursor, context);
				this.OptionalcnavISCl5q5 = _OptionalcnavISCl5q5;
			}
		}
		#endregion IeCNAVclockModel - Decode
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl1cp
		{
			/// <summary>
			#region TagcnavISCl1cp
			/// Message : cnavISCl1cp
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl1cp;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl1cp
			{
				get
				{
					if (m__BitStringArray_cnavISCl1cp == null) 
					{
						m__BitStringArray_cnavISCl1cp = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl1cp;
				}
				internal set
				{
					m__BitStringArray_cnavISCl1cp = value;
				}
			}
			
			#endregion TagcnavISCl1cp
			
			#region TagcnavISCl1cp - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl1cp = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl1cp - Decode
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl1cd
		{
			/// <summary>
			#region TagcnavISCl1cd
			/// Message : cnavISCl1cd
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl1cd;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl1cd
			{
				get
				{
					if (m__BitStringArray_cnavISCl1cd == null) 
					{
						m__BitStringArray_cnavISCl1cd = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl1cd;
				}
				internal set
				{
					m__BitStringArray_cnavISCl1cd = value;
				}
			}
			
			#endregion TagcnavISCl1cd
			
			#region TagcnavISCl1cd - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl1cd = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl1cd - Decode
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl1ca
		{
			/// <summary>
			#region TagcnavISCl1ca
			/// Message : cnavISCl1ca
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl1ca;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl1ca
			{
				get
				{
					if (m__BitStringArray_cnavISCl1ca == null) 
					{
						m__BitStringArray_cnavISCl1ca = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl1ca;
				}
				internal set
				{
					m__BitStringArray_cnavISCl1ca = value;
				}
			}
			
			#endregion TagcnavISCl1ca
			
			#region TagcnavISCl1ca - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl1ca = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl1ca - Decode
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl2c
		{
			/// <summary>
			#region TagcnavISCl2c
			/// Message : cnavISCl2c
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl2c;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl2c
			{
				get
				{
					if (m__BitStringArray_cnavISCl2c == null) 
					{
						m__BitStringArray_cnavISCl2c = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl2c;
				}
				internal set
				{
					m__BitStringArray_cnavISCl2c = value;
				}
			}
			
			#endregion TagcnavISCl2c
			
			#region TagcnavISCl2c - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl2c = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl2c - Decode
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl5i5
		{
			/// <summary>
			#region TagcnavISCl5i5
			/// Message : cnavISCl5i5
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl5i5;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl5i5
			{
				get
				{
					if (m__BitStringArray_cnavISCl5i5 == null) 
					{
						m__BitStringArray_cnavISCl5i5 = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl5i5;
				}
				internal set
				{
					m__BitStringArray_cnavISCl5i5 = value;
				}
			}
			
			#endregion TagcnavISCl5i5
			
			#region TagcnavISCl5i5 - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl5i5 = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl5i5 - Decode
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagcnavISCl5q5
		{
			/// <summary>
			#region TagcnavISCl5q5
			/// Message : cnavISCl5q5
			/// Number of bit in IE : 13
			/// Minimum bits required : 13
			/// Repeated IE : True
			/// Element is an array; provision is provided to process the array either as a collection or individual item
			/// </summary>
			private ReadOnlyCollection<byte> m__BitStringArray_cnavISCl5q5;  // Internal Member;
			public ReadOnlyCollection<byte> _BitStringArray_cnavISCl5q5
			{
				get
				{
					if (m__BitStringArray_cnavISCl5q5 == null) 
					{
						m__BitStringArray_cnavISCl5q5 = new ReadOnlyCollection<byte>(new List<byte>()); 
					}
					return m__BitStringArray_cnavISCl5q5;
				}
				internal set
				{
					m__BitStringArray_cnavISCl5q5 = value;
				}
			}
			
			#endregion TagcnavISCl5q5
			
			#region TagcnavISCl5q5 - Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					List<byte> myList = new List<byte>(13);
					for (int i = 0; i < 13; i++)
					{
						myList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_cnavISCl5q5 = new ReadOnlyCollection<byte>(myList);
				}
			}
			#endregion TagcnavISCl5q5 - Decode
		}
	}
}
