using System;
using System.Text;
using System.Threading.Tasks;using NORRIRA.Core;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Workflow;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler; 
using NORRIRA.IdentityRepository; 
using NORRIRA.Decoder.Framework.MessageIdentification; 
using NORRIRA.Decoder.Framework; 
using NORRIRA.DataModel; 
using NORRIRA.Decoder.Messages.SharedUtility; 
using NORRIRA.Decoder.Messages.L3; 
using NORRIRA.Decoder.Messages.L3Eps;  
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia{
[ParentMessage(9, typeof(TvpIoProtocolMessage))]
[Message((NORRIRA.IdentityRepository.MessageIdentity)8484)]
[DisplayName("Monty Log")]
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TvpMontyLog : TvpIoProtocolMessage{
	protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
	{
		return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMontyLog));
	}
	protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
	{
		return new NORRIRA.Decoder.Messages.BraneNia.TvpMontyLog(identity, data);
	}
	protected TvpMontyLog(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
	{
	}
#region Private Attributes
	/// <summary>
		/// Private variale for attribute Reserved 
		/// </summary>
		private Byte m_Reserved;
#endregion  
		/// <summary>
		/// Public attribute (Byte) Reserved. 
		/// </summary>
		public Byte Reserved
		{
			get{return m_Reserved;}
			internal set{m_Reserved = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute ServiceType 
		/// </summary>
		private UInt16 m_ServiceType;
#endregion  
		/// <summary>
		/// Public attribute (UInt16) ServiceType. 
		/// </summary>
		public UInt16 ServiceType
		{
			get{return m_ServiceType;}
			internal set{m_ServiceType = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute Optionalenter 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType m_Optionalenter;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeMontyServiceType) Optionalenter. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType Optionalenter
		{
			get{return m_Optionalenter;}
			internal set{m_Optionalenter = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute Optionalexit 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType m_Optionalexit;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeMontyServiceType) Optionalexit. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType Optionalexit
		{
			get{return m_Optionalexit;}
			internal set{m_Optionalexit = value;}
		}
		
#region Private Attributes
	/// <summary>
		/// Private variale for attribute OptionalmontyString 
		/// </summary>
		private NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType m_OptionalmontyString;
#endregion  
		/// <summary>
		/// Public attribute (Optional)(IeMontyStringType) OptionalmontyString. 
		/// </summary>
		public NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType OptionalmontyString
		{
			get{return m_OptionalmontyString;}
			internal set{m_OptionalmontyString = value;}
		}
protected internal override void DecodeMessage(
	NORRIRA.DataModel.DataFrame frame,
	NORRIRA.DataModel.Cursor cursor,
	NORRIRA.Decoder.Framework.DecoderContext context)
{
	base.DecodeMessage(frame, cursor, context);

	Reserved = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	ServiceType = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
	switch(ServiceType)
	{
		case 256:
			 NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType cond0_0 = new NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType();
			cond0_0.Decode(frame, cursor, context);
			Optionalenter = cond0_0;
			break;
		case 257:
			 NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType cond1_1 = new NORRIRA.Decoder.Messages.BraneNia.IeMontyServiceType();
			cond1_1.Decode(frame, cursor, context);
			Optionalexit = cond1_1;
			break;
		case 512:
			 NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType cond2_2 = new NORRIRA.Decoder.Messages.BraneNia.IeMontyStringType();
			cond2_2.Decode(frame, cursor, context);
			OptionalmontyString = cond2_2;
			break;
	}
}
}
}
