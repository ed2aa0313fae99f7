using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	/// <summary>
	/// ABM Intrusiveness Report message
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;OnDevice;ABM")]
	[DisplayName("ABM Intrusiveness Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[] { 0x17, 0x04 }, typeof(OnDeviceAbmMessage))]
	[Message(IDS.OnDeviceAbmIntrusivenessReport)]
	public class OnDeviceAbmIntrusivenessReport : OnDeviceAbmMessage
	{
		#region Identification
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
			Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(OnDeviceAbmIntrusivenessReport));
		}
		
		protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new OnDeviceAbmIntrusivenessReport(identity, data);
		}
		
		protected OnDeviceAbmIntrusivenessReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion
		
		#region Fields
		/// <summary>
		/// Number of bits Received during ABM test.
		/// </summary>
		private uint m_numberOfBitsReceived;
		/// <summary>
		/// Number of bits Sent duriing ABM test.
		/// </summary>
		private uint m_numberOfBitsSent;
		#endregion
		
		#region Properties
		/// <summary>
		/// Number of bits Received during ABM test.
		/// </summary>
		public uint NumberOfBitsReceived {
			get { return m_numberOfBitsReceived; }
			internal set {
				m_numberOfBitsReceived = value;
			}
		}
		
		/// <summary>
		/// Number of bits Sent duriing ABM test.
		/// </summary>
		public uint NumberOfBitsSent {
			get { return m_numberOfBitsSent; }
			internal set { m_numberOfBitsSent = value; }
		}
		#endregion
		
		#region Methods
		#region Decoding
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
			NORRIRA.Decoder.Framework.DecoderContext context)
		{
			//***************
			// NumberOfBitsReceived
			// NumberOfBitsSent
			//***************
			
			// DataFrame/frame//
			// Byte* [0 - 0]
			
			base.DecodeMessage(frame, cursor, context);
			
			// Frame/data
			// Byte* [1 - 4]
			NumberOfBitsReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			
			// Frame/data
			// Byte* [5 - 8]
			NumberOfBitsSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}
		#endregion
		#endregion
	}
}
