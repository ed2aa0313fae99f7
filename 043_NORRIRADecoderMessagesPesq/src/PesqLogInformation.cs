using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	#region MessageDefinition

	/// <summary>
	/// Log Information
	/// 
	/// Revision:		1.0
	/// Message type:	0x31F0
	/// Message size:	101 bytes
	/// </summary>
	[Serializable]
	[Message((MessageIdentity) MessageIdentity.Pesq_PESQ_LOGINFO)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(PesqMessage))]
	[DisplayName("AQM Log Information")]
	public class PesqLogInformation : PesqMessage
	{		
		#region Private Members
		
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_dialNumber;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_phoneNumber;

		private uint m_dialNumberLength;
		private uint m_duration;
		private uint m_timeout;
		private uint m_phoneNumberLength;
		private uint m_logIndex;
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_pesqModuleSN;
		private byte m_merged;
		
		#endregion
		
		#region Protected Message Constructors

		/// <summary>
		/// Message static constructor.
		/// </summary>
		/// <param name="manager">Hierarchy manager.</param>
		/// <param name="cursor">Data cursor.</param>
		/// <param name="data">Frame data.</param>
		/// <param name="context">Message identification context.</param>
		/// <returns>Identified message object, or null if the message could not be identified.</returns>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PesqLogInformation));
		}
		
		/// <summary>
		/// Message object constructor.
		/// </summary>
		/// <param name="identity">Message identity.</param>
		/// <param name="data">Frame data.</param>
		/// <returns>Decoded message object.</returns>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PesqLogInformation(identity, data);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected PesqLogInformation(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// dialednumber length
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("dialNumberLength")]		
		public uint dialNumberLength
		{
			get
			{
				return m_dialNumberLength;
			}
			internal set
			{
				m_dialNumberLength = value;
			}	        
		}
		
		/// <summary>
		/// dialnnumber
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("dialNumber")]		
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> dialNumber
		{
			get
			{
				if (m_dialNumber == null) m_dialNumber = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				return m_dialNumber;
			}
			internal set
			{
				m_dialNumber = value;
			}	        
		}
		
		/// <summary>
		/// message duration
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("duration")]		
		public uint duration
		{
			get
			{
				return m_duration;
			}
			internal set
			{
				m_duration = value;
			}	        
		}
		
		/// <summary>
		/// timeout for end call counter
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("timeout")]		
		public uint timeout
		{
			get
			{
				return m_timeout;
			}
			internal set
			{
				m_timeout = value;
			}	        
		}
		
		/// <summary>
		/// phonenumber lenth
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("phoneNumberLength")]		
		public uint phoneNumberLength
		{
			get
			{
				return m_phoneNumberLength;
			}
			internal set
			{
				m_phoneNumberLength = value;
			}	        
		}
		
		/// <summary>
		/// phone number of the call
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("phoneNumber")]		
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> phoneNumber
		{
			get
			{
				if (m_phoneNumber == null) m_phoneNumber = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				return m_phoneNumber;
			}
			internal set
			{
				m_phoneNumber = value;
			}	        
		}
		
		/// <summary>
		/// log file index
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("logIndex")]		
		public uint logIndex
		{
			get
			{
				return m_logIndex;
			}
			internal set
			{
				m_logIndex = value;
			}	        
		}
		
		/// <summary>
		/// PESQ sw version
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("pesqModuleSN")]		
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> pesqModuleSN
		{
			get
			{
				if (m_pesqModuleSN == null) m_pesqModuleSN = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
				return m_pesqModuleSN;
			}
			internal set
			{
				m_pesqModuleSN = value;
			}	        
		}
		
		/// <summary>
		/// mark for merged message
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[DisplayName("merged")]		
		public byte merged
		{
			get
			{
				return m_merged;
			}
			internal set
			{
				m_merged = value;
			}	        
		}
		
		#endregion
		
		#region Decoding
		
		/// <summary>
		/// DecodeMessage
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">Cursor</param>
		/// <param name="context">context of message decoding</param>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			dialNumberLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
if (dialNumberLength > 32)
{
    context.AddRangeFaultWarning(@"Array length DialNumber is exceeding the frame size.", dialNumberLength, "", cursor.BitPosition-32, cursor.BitPosition-1);
}
cursor.PushBitLimit(256);
try
{
    var tempList = new List<Byte>((dialNumberLength> 32) ? 32 : (int) dialNumberLength);
    for (int i = 0; i < 32 && i < dialNumberLength && cursor.BitsLeft > 7; i++)
    {
        tempList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
    }
    dialNumber = new ReadOnlyCollection<byte>(tempList);
}
finally
{
    cursor.PopBitLimit();
}
duration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
timeout = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
phoneNumberLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
if (phoneNumberLength > 32)
{
    context.AddRangeFaultWarning(@"Array length PhoneNumber is exceeding the frame size.", phoneNumberLength, "", cursor.BitPosition-32, cursor.BitPosition-1);
}
cursor.PushBitLimit(256);
try
{
    var tempList = new List<Byte>((phoneNumberLength> 32) ? 32 : (int) phoneNumberLength);
    for (int i = 0; i < 32 && i < phoneNumberLength && cursor.BitsLeft > 7; i++)
    {
        tempList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
    }
    phoneNumber = new ReadOnlyCollection<byte>(tempList);
}
finally
{
    cursor.PopBitLimit();
}
logIndex = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
List<Byte> moduleSNList = new List<Byte>(16);
for (int i = 0; i < 16 && cursor.BitsLeft > 7; i++)
{
    moduleSNList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
pesqModuleSN = new ReadOnlyCollection<byte>(moduleSNList);
merged = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (merged > 1)
{
   context.AddRangeFaultWarning(@"Message changed to C call.", merged, "", cursor.BitPosition-8, cursor.BitPosition-1);
}
		}
		
		#endregion
	}
	#endregion
}
