using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;


#pragma warning disable 1591 // Disable warnings because the xml comments are read later.
namespace NORRIRA.Decoder.Messages.Nokia
{

   // <summary>
	// Info
   // </summary>
   [ParentMessage(new Byte[]{(Byte)2,(Byte)19,(Byte)0}, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))] 
   [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaGsmScanResult)]
	[DisplayName("GSM Scan Result")][GeneratedCode("EMPSL" , "2.0 (C#.NET)")][Serializable]
	public class NokiaGsmScanResult : NokiaV3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult)); 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

	      return new NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult(identity, data);
		}


		protected NokiaGsmScanResult(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
		{
		}

        // <summary>
		// band
		// <para></para>
		// Type: Byte
		// </summary>
		private Byte zb;

		public Byte band
		{
			get
			{
				return zb;
			}
			internal set
			{
				zb = value;
			}
		}

        // <summary>
		// NrOfResults
		// <para></para>
		// Type: Byte
		// </summary>
		private Byte zc;

		public Byte NrOfResults
		{
			get
			{
				return zc;
			}
			internal set
			{
				zc = value;
			}
		}

        // <summary>
		// ScannedCarrierData
		// <para>Ue scanning report</para>
		// Type: IeScannedCarrierDataBlock(Zero or many repetitive)
		// </summary>
	    private ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock> m_scannedCarrierData_ARRAY;

		public ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock> ScannedCarrierData_ARRAY
		{
			get
			{
				if ( m_scannedCarrierData_ARRAY == null )
				{
					m_scannedCarrierData_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock>(new List<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock>());
				}
				return m_scannedCarrierData_ARRAY;
			}
			internal set
			{
				m_scannedCarrierData_ARRAY = value ;
			}
		}


		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);

			//
			// band
			//
			band = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//
			// NrOfResults
			//
			NrOfResults = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//
			// ScannedCarrierData
			//
			int scannedCarrierData_ARRAYLeft;
			if ( ( NrOfResults ) > 256 )
			{
				scannedCarrierData_ARRAYLeft = 
					256;
			}
			else
			{
				scannedCarrierData_ARRAYLeft = ((Int32)(NrOfResults)); 
			}
			List<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock> _scannedCarrierData_ARRAY = 
				new List<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock>(scannedCarrierData_ARRAYLeft); 

			for ( int scannedCarrierData_ARRAYCounter = 0;
			! ((scannedCarrierData_ARRAYCounter >= 256) ||
			(scannedCarrierData_ARRAYCounter >= ((Int32)(NrOfResults)))); 
			scannedCarrierData_ARRAYCounter++ )
			{
				NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock __scannedCarrierData_ARRAY = new NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock();
				__scannedCarrierData_ARRAY.Decode(frame, cursor, context, ProtocolVersion);

				_scannedCarrierData_ARRAY.Add(__scannedCarrierData_ARRAY);
			}
			ScannedCarrierData_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock>(_scannedCarrierData_ARRAY);

		}
	}
}
#pragma warning restore 1591
