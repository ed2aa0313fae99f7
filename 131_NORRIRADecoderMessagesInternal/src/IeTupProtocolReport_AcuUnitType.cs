using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Internal
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeTupProtocolReport_AcuUnitType
	{
		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGEN1
		{
			#region Attributes
			private ReadOnlyCollection<byte> m_supportedSystems;
			#endregion
			
			#region Properties
			public ReadOnlyCollection<byte> SupportedSystems
			{
				get
				{
					if (this.m_supportedSystems == null)
					{
						this.m_supportedSystems = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
					}
					return this.m_supportedSystems;
				}
				internal set
				{
					this.m_supportedSystems = value;
				}
			}
			#endregion
			
			#region Methods
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				List<Byte> tmpSupportedSystems = new System.Collections.Generic.List<Byte>(8);
				for (int i = 0; i < 8; i++)
				{
					if(cursor.BitsLeft < 8)
					{
						break;
					}
					byte tmpSupportedSystemsItem = frame.Data.ToByteBigEndian(cursor);
					tmpSupportedSystems.Add(tmpSupportedSystemsItem);
				}
				this.SupportedSystems = new ReadOnlyCollection<Byte>(tmpSupportedSystems);
			}
			#endregion
		}

		[Serializable]
		[GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagGEN2
		{
			#region Attributes
			private byte tmptype;
			private TagGEN2.TagACU_UNIT_TYPE OptionalACU_UNIT_TYPEtmpvalue;
			#endregion
			
			#region Properties
			public byte type
			{
				get
				{
					return this.tmptype;
				}
				internal set
				{
					this.tmptype = value;
				}
			}
			public TagGEN2.TagACU_UNIT_TYPE OptionalACU_UNIT_TYPE
			{
				get
				{
					return this.OptionalACU_UNIT_TYPEtmpvalue;
				}
				internal set
				{
					this.OptionalACU_UNIT_TYPEtmpvalue = value;
				}
			}
			#endregion
			
			#region Methods
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.type = frame.Data.ToByteBigEndian(cursor);
				byte tag = this.type;
				switch (tag)
				{
					case 1:
						TagGEN2.TagACU_UNIT_TYPE tmpOptionalACU_UNIT_TYPE = new TagGEN2.TagACU_UNIT_TYPE();
						tmpOptionalACU_UNIT_TYPE.Decode(frame, cursor, context);
						this.OptionalACU_UNIT_TYPE = tmpOptionalACU_UNIT_TYPE;
						break;
				}
			}
			#endregion
			
			[Serializable]
			[GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class TagACU_UNIT_TYPE
			{
				#region Attributes
				private byte tmpversionDLP_release;
				private ReadOnlyCollection<byte> m_systemList;
				private byte tmpversionDLP_revision;
				private byte tmpversionALP_release;
				private byte tmpversionALP_revision;
				private ushort tmpunitType;
				private uint tmpproductType;
				private byte tmpproductVersion;
				private byte tmpfunctionLevel;
				private byte tmpenabledSystems;
				private IeAsciiString_8bit tmpsoftwareVersionString;
				private IeAsciiString_8bit tmphardwareIdString;
				private ushort tmpserialNumber;
				private byte tmpreserved;
				#endregion
				
				#region Properties
				public byte versionDLP_release
				{
					get
					{
						return this.tmpversionDLP_release;
					}
					internal set
					{
						this.tmpversionDLP_release = value;
					}
				}
				public ReadOnlyCollection<byte> SystemList
				{
					get
					{
						if (this.m_systemList == null)
						{
							this.m_systemList = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
						}
						return this.m_systemList;
					}
					internal set
					{
						this.m_systemList = value;
					}
				}
				public byte versionDLP_revision
				{
					get
					{
						return this.tmpversionDLP_revision;
					}
					internal set
					{
						this.tmpversionDLP_revision = value;
					}
				}
				public byte versionALP_release
				{
					get
					{
						return this.tmpversionALP_release;
					}
					internal set
					{
						this.tmpversionALP_release = value;
					}
				}
				public byte versionALP_revision
				{
					get
					{
						return this.tmpversionALP_revision;
					}
					internal set
					{
						this.tmpversionALP_revision = value;
					}
				}
				public ushort unitType
				{
					get
					{
						return this.tmpunitType;
					}
					internal set
					{
						this.tmpunitType = value;
					}
				}
				public uint productType
				{
					get
					{
						return this.tmpproductType;
					}
					internal set
					{
						this.tmpproductType = value;
					}
				}
				public byte productVersion
				{
					get
					{
						return this.tmpproductVersion;
					}
					internal set
					{
						this.tmpproductVersion = value;
					}
				}
				public byte functionLevel
				{
					get
					{
						return this.tmpfunctionLevel;
					}
					internal set
					{
						this.tmpfunctionLevel = value;
					}
				}
				public byte enabledSystems
				{
					get
					{
						return this.tmpenabledSystems;
					}
					internal set
					{
						this.tmpenabledSystems = value;
					}
				}
				public IeAsciiString_8bit softwareVersionString
				{
					get
					{
						return this.tmpsoftwareVersionString;
					}
					internal set
					{
						this.tmpsoftwareVersionString = value;
					}
				}
				public IeAsciiString_8bit hardwareIdString
				{
					get
					{
						return this.tmphardwareIdString;
					}
					internal set
					{
						this.tmphardwareIdString = value;
					}
				}
				public ushort serialNumber
				{
					get
					{
						return this.tmpserialNumber;
					}
					internal set
					{
						this.tmpserialNumber = value;
					}
				}
				public byte reserved
				{
					get
					{
						return this.tmpreserved;
					}
					internal set
					{
						this.tmpreserved = value;
					}
				}
				#endregion
				
				#region Methods
				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					this.versionDLP_release = frame.Data.ToByteBigEndian(cursor);
					this.versionDLP_revision = frame.Data.ToByteBigEndian(cursor);
					this.versionALP_release = frame.Data.ToByteBigEndian(cursor);
					this.versionALP_revision = frame.Data.ToByteBigEndian(cursor);
					List<Byte> tmpSystemList = new System.Collections.Generic.List<Byte>(8);
					for (int i = 0; i < 8; i++)
					{
						byte tmpSystemListItem = frame.Data.ToByteBigEndian(cursor);
						tmpSystemList.Add(tmpSystemListItem);
					}
					this.SystemList = new ReadOnlyCollection<Byte>(tmpSystemList);
					this.unitType = frame.Data.ToUInt16BigEndian(cursor);
					this.productType = frame.Data.ToUInt32BigEndian(cursor, 32);
					this.productVersion = frame.Data.ToByteBigEndian(cursor);
					this.functionLevel = frame.Data.ToByteBigEndian(cursor);
					this.enabledSystems = frame.Data.ToByteBigEndian(cursor);
					IeAsciiString_8bit tmpsoftwareVersionString = new IeAsciiString_8bit();
					tmpsoftwareVersionString.Decode(frame, cursor, context, 24);
					this.softwareVersionString = tmpsoftwareVersionString;
					IeAsciiString_8bit tmphardwareIdString = new IeAsciiString_8bit();
					tmphardwareIdString.Decode(frame, cursor, context, 24);
					this.hardwareIdString = tmphardwareIdString;
					this.serialNumber = frame.Data.ToUInt16BigEndian(cursor);
					this.reserved = frame.Data.ToByteBigEndian(cursor);
				}
				#endregion
			}
		}
		#region Attributes
		private IeTupProtocolReport_AcuUnitType.TagGEN1 OptionalGEN1Tmpvalue;
		private IeTupProtocolReport_AcuUnitType.TagGEN2 OptionalGEN2Tmpvalue;
		#endregion
		
		#region Properties
		public IeTupProtocolReport_AcuUnitType.TagGEN1 OptionalGEN1
		{
			get
			{
				return this.OptionalGEN1Tmpvalue;
			}
			internal set
			{
				this.OptionalGEN1Tmpvalue = value;
			}
		}
		public IeTupProtocolReport_AcuUnitType.TagGEN2 OptionalGEN2
		{
			get
			{
				return this.OptionalGEN2Tmpvalue;
			}
			internal set
			{
				this.OptionalGEN2Tmpvalue = value;
			}
		}
		#endregion
		
		#region Methods
		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			if (cursor.BitsLeft > 64)
			{
				IeTupProtocolReport_AcuUnitType.TagGEN2 tmpOptionalGEN2 = new IeTupProtocolReport_AcuUnitType.TagGEN2();
				tmpOptionalGEN2.Decode(frame, cursor, context);
				this.OptionalGEN2 = tmpOptionalGEN2;
			}
			else
			{
				IeTupProtocolReport_AcuUnitType.TagGEN1 tmpOptionalGEN1 = new IeTupProtocolReport_AcuUnitType.TagGEN1();
				tmpOptionalGEN1.Decode(frame, cursor, context);
				this.OptionalGEN1 = tmpOptionalGEN1;
			}
		}
		#endregion
	}
}
