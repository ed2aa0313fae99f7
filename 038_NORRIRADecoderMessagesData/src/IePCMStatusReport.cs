using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePCMStatusReport
	{
		#region IE Fields
		ushort m_TotalLength;
		ushort m_BuildLength;
		ReadOnlyCollection<byte> m_build;
		ushort m_VersionLength;
		ReadOnlyCollection<byte> m_version;
		ushort m_DescrLength;
		ReadOnlyCollection<byte> m_description;
		ushort m_SysNameLength;
		ReadOnlyCollection<byte> m_sysName;
		uint m_LinkSpeed;
		uint m_QueueSize;
		uint m_MaxPacketSize;
		int m_AdapterType;
		byte m_ConnStatus;
		#endregion

		#region IE Properties
		public ushort TotalLength 
		{ 
			get
			{
				return m_TotalLength;
			}
			internal set
			{
				m_TotalLength = value;
			}			
		}
		public ushort BuildLength 
		{ 
			get
			{
				return m_BuildLength;
			}
			internal set
			{
				m_BuildLength = value;
			}			
		}
		public ReadOnlyCollection<byte> Build 
		{ 
			get
			{
				if (m_build == null)
				{
					m_build = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_build;
			}
			internal set
			{
				m_build = value;
			}			
		}
		public ushort VersionLength 
		{ 
			get
			{
				return m_VersionLength;
			}
			internal set
			{
				m_VersionLength = value;
			}			
		}
		public ReadOnlyCollection<byte> Version 
		{ 
			get
			{
				if (m_version == null)
				{
					m_version = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_version;
			}
			internal set
			{
				m_version = value;
			}			
		}
		public ushort DescrLength 
		{ 
			get
			{
				return m_DescrLength;
			}
			internal set
			{
				m_DescrLength = value;
			}			
		}
		public ReadOnlyCollection<byte> Description 
		{ 
			get
			{
				if (m_description == null)
				{
					m_description = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_description;
			}
			internal set
			{
				m_description = value;
			}			
		}
		public ushort SysNameLength 
		{ 
			get
			{
				return m_SysNameLength;
			}
			internal set
			{
				m_SysNameLength = value;
			}			
		}
		public ReadOnlyCollection<byte> SysName 
		{ 
			get
			{
				if (m_sysName == null)
				{
					m_sysName = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_sysName;
			}
			internal set
			{
				m_sysName = value;
			}			
		}
		public uint LinkSpeed 
		{ 
			get
			{
				return m_LinkSpeed;
			}
			internal set
			{
				m_LinkSpeed = value;
			}			
		}
		public uint QueueSize 
		{ 
			get
			{
				return m_QueueSize;
			}
			internal set
			{
				m_QueueSize = value;
			}			
		}
		public uint MaxPacketSize 
		{ 
			get
			{
				return m_MaxPacketSize;
			}
			internal set
			{
				m_MaxPacketSize = value;
			}			
		}
		public int AdapterType 
		{ 
			get
			{
				return m_AdapterType;
			}
			internal set
			{
				m_AdapterType = value;
			}			
		}
		public byte ConnStatus 
		{ 
			get
			{
				return m_ConnStatus;
			}
			internal set
			{
				m_ConnStatus = value;
			}			
		}
		#endregion
		

		#region General Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TotalLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			BuildLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			List<byte> buildTemp = new List<byte>( Math.Min( ushort.MaxValue + 1, BuildLength) );
			for(int i = 0; i < BuildLength; i++)
{
				buildTemp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
Build = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(buildTemp );
			VersionLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			List<byte> versionTemp = new List<byte>( Math.Min( ushort.MaxValue + 1 , VersionLength) );
			for(int i = 0; i < VersionLength; i++)
{
				versionTemp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
Version = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(versionTemp );
			DescrLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			List<byte> descriptionTemp = new List<byte>( Math.Min( ushort.MaxValue + 1, DescrLength ) );
			for(int i = 0; i < DescrLength; i++)
{
				descriptionTemp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
Description = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(descriptionTemp );
			SysNameLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			List<byte> sysNameTemp = new List<byte>( Math.Min( ushort.MaxValue + 1, SysNameLength ));
			for(int i = 0; i < SysNameLength; i++)
{
				sysNameTemp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
SysName = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(sysNameTemp );
			LinkSpeed = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
			QueueSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
			MaxPacketSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,32);
			AdapterType = DataBitConverter.ToInt32BigEndian(frame.Data, cursor);
			ConnStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
