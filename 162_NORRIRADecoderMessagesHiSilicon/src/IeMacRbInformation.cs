using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;

using System.Collections.Generic;
using System.Collections.ObjectModel;
/* BEGIN: AssociatedReal=$Source$ */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeMacRbInformation
	{
		#region Constructs
		public IeMacRbInformation()
		{
		}
		#endregion

		#region Public Properties
		public byte RbIdentity
		{
			get
			{
				return this.m_rbIdentity;
			}
			internal set
			{
				this.m_rbIdentity = value;
			}
		}

		public byte RbMuxNum
		{
			get
			{
				return this.m_rbMuxNum;
			}
			internal set
			{
				this.m_rbMuxNum = value;
			}
		}

		public ReadOnlyCollection<IeMacRbMappingInfo> MappingInfo
		{
			get
			{
				if (this.m_mappingInfo == null)
				{
					this.m_mappingInfo = new ReadOnlyCollection<IeMacRbMappingInfo>(new List<IeMacRbMappingInfo>());
				}
				return this.m_mappingInfo;
			}
			internal set
			{
				this.m_mappingInfo = value;
			}
		}

		#endregion
		
		#region Private Properties
		private ReadOnlyCollection<IeMacRbMappingInfo> m_mappingInfo;
		private byte m_rbIdentity;
		private byte m_rbMuxNum;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.RbIdentity = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.RbMuxNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(4 * 4);

			var _data = new List<IeMacRbMappingInfo>(4);

			for (int i = 0; i < 4; i++)
			{
				var item = new IeMacRbMappingInfo();
				item.Decode(frame, cursor, context);
				_data.Add(item);
			}

			this.MappingInfo = new ReadOnlyCollection<IeMacRbMappingInfo>(_data);
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
