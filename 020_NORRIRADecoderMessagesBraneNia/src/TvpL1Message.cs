using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
#region Message identification

	///<summary>
	/// Message ID TvpL1Message
	///</summary>
	[Serializable()]
	[ParentMessage(false, typeof(TvpProbeMessage) )]
	[Message(MessageIdentity.None)]
#endregion
	public class TvpL1Message : TvpProbeMessage
	{
		ushort m_logPoint;
		uint m_dataByteSize;
		byte m_probeDataIdType;
		ushort m_nDataElement;
		IeTvpHeaderBlockWcdmaLayer1 m_layer1Header;

	#region Attributes

		#region IdentifyMessage
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification="Parameter not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			return null;
		}
		#endregion

		#region CreateMessage
		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			return new TvpL1Message(identity, frame);
		}
		#endregion

	#endregion

	#region Properties

		#region LogPoint

		///<summary>
		/// Defines the junction where the source of a message is been logged.
		///</summary>
		public ushort LogPoint 
		{
			get { 
			return 		m_logPoint; 
			}
			private set { 
			m_logPoint = 		value;
			}
		}

		#endregion
		#region DataByteSize

		///<summary>
		/// Defines the inclusive length in bytes of the message content.
		///</summary>
		public uint DataByteSize 
		{
			get { 
			return 		m_dataByteSize; 
			}
			private set { 
			m_dataByteSize = 		value;
			}
		}

		#endregion
		#region ProbeDataIdType

		///<summary>
		/// Defines the message format.
		///</summary>
		public byte ProbeDataIdType 
		{
			get { 
			return 		m_probeDataIdType; 
			}
			private set { 
			m_probeDataIdType = 		value;
			}
		}

		#endregion
		#region NDataElement

		///<summary>
		/// Defines the number of sub messages in data field.
		///</summary>
		public ushort NDataElement 
		{
			get { 
			return 		m_nDataElement; 
			}
			private set { 
			m_nDataElement = 		value;
			}
		}

		#endregion

		#region Layer1Header

		public IeTvpHeaderBlockWcdmaLayer1 Layer1Header 
		{
			get { 
			return 		m_layer1Header; 
			}
			private set { 
			m_layer1Header = 		value;
			}
		}

		#endregion

	#endregion

	#region Decoding

		#region TvpL1Message
		///<summary>
		/// Initializes an instance of the <see cref="TvpL1Message"/> class.
		///</summary>
		///<param name="identity">MessageIdentity <see cref="MessageIdentity"/></param>
		///<param name="frame">DataFrame <see cref="Frame"/></param>
		protected TvpL1Message(MessageIdentity identity, Frame frame) : base( identity, frame )
		{ }
		#endregion

		#region DecodeMessage
		///<summary>
		/// Decodes the message.
		///</summary>
		///<param name="frame">Frame <see cref="DataFrame"/></param>
		///<param name="cursor">Cursor <see cref="Cursor"/></param>
		///<param name="context">DecoderContext <see cref="DecoderContext"/></param>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			this.LogPoint = frame.Data.ToUInt16LittleEndian( cursor );
			this.DataByteSize = frame.Data.ToUInt32LittleEndian( cursor );
			this.ProbeDataIdType = frame.Data.ToByteLittleEndian( cursor );
			this.NDataElement = frame.Data.ToUInt16LittleEndian( cursor );
		IeTvpHeaderBlockWcdmaLayer1 ieTvpHeaderBlockWcdmaLayer1 = new IeTvpHeaderBlockWcdmaLayer1();
					ieTvpHeaderBlockWcdmaLayer1.Decode( frame, cursor, context );
		this.Layer1Header = ieTvpHeaderBlockWcdmaLayer1;
		}
		#endregion

	#endregion
	}
}
