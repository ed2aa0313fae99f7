using System;
using System.Collections.Generic;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeSi2qCcnExtensionInformation
	{
	
	public global::NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation.TagCcn OptionalCcn
	{
		get;
	
		internal set;
	}
	
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagCcn 
		{
		
		protected byte NumberOfCells_ = (byte)0;

		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_ccnSupport = null;
	
		public byte NumberOfCells
		{
			get
			{
				return NumberOfCells_;
			}
	
			internal set
			{
				NumberOfCells_ = (byte)(value); 
			}
		}

			public System.Collections.ObjectModel.ReadOnlyCollection<byte> CcnSupport
			{
				get
				{
					if (m_ccnSupport == null) {
						m_ccnSupport = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
					}
					return m_ccnSupport;
				}

				internal set
				{
					m_ccnSupport = value;
				}
			}
		
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.NumberOfCells = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<byte> _ccnSupport = new System.Collections.Generic.List<byte>(this.NumberOfCells <= 128 ? (int)(this.NumberOfCells) : 128);
	for (int i = 0; i < 128 && (i < this.NumberOfCells && cursor.BitsLeft > 0); i++)
	{
	//UInt
	 _ccnSupport.Add((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
	}
	this.CcnSupport = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_ccnSupport);
	}
			public TagCcn()
			{
			}
		}
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//Condition:Condition
	if (global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
	{
	global::NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation.TagCcn _optionalCcn = new global::NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation.TagCcn();
	_optionalCcn.Decode(frame, cursor, context);
	this.OptionalCcn = _optionalCcn;
	}
	}
		public IeSi2qCcnExtensionInformation()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
