using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
	#region Class QuerySupportedOperationsResponseSuccess

	/// <summary>
	/// Internal Class OnDevice auto-generated from EMPSL file
	/// </summary>    
    [MessageAttribute(MessageIdentity.ODQUERSUPPRES)]
	[Serializable()]
	[DisplayName("Query Supported Operations Response Success")]
	[MessagePath("Mode Reports;OnDevice;General")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(new byte[] { 0x00, 0x02 }, typeof(GeneralOnDeviceMessage))]
	public class OnDeviceQuerySupportedOperationsResponseSuccess: GeneralOnDeviceMessage
	{
		#region Class-Level Declarations
		
		private ReadOnlyCollection<ushort> m_operationIdArray;
		private ushort m_numberOfOperations;


		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
		MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySupportedOperationsResponseSuccess));
		}

		protected static new Message CreateMessage(MessageIdentity identity,Frame data)
		{
			return new OnDeviceQuerySupportedOperationsResponseSuccess(identity, data);
		}
		protected OnDeviceQuerySupportedOperationsResponseSuccess(MessageIdentity identity, Frame data): 
			base(identity, data)
		{
		
		}
		public ushort NumberOfOperations
		{
			get
			{
				
				return m_numberOfOperations;
			}
            internal set
			{
				m_numberOfOperations = value;
			}
		}
		public ReadOnlyCollection<ushort> OperationIdArray
		{
			get
			{
				
				if (m_operationIdArray==null)
				m_operationIdArray = new ReadOnlyCollection<ushort>(new List<ushort>());
				return m_operationIdArray;
			}
            internal set
			{
				m_operationIdArray = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);

			NumberOfOperations = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		
			do
			{
                
			    //decode "OperationIdArray" with smart repeat element			    
			    List<ushort> loop0_data = new List<ushort>(); 
			    
                while (cursor.BitsLeft > 0)
                {
                    ushort loop0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    loop0_data.Add(loop0);
                }
                
                OperationIdArray = new ReadOnlyCollection<ushort>(loop0_data);
                    
			} while (false);
		}
		#endregion
	}
	#endregion
}
