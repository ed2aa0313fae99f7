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
   [ParentMessage(new Byte[]{(Byte)3,(Byte)0,(Byte)0}, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))] 
   [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaHsScch)]
	[DisplayName("WCDMA HS SCCH")][GeneratedCode("EMPSL" , "2.0 (C#.NET)")][Serializable]
	public class NokiaWcdmaHsScch : NokiaV3Message
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{

			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScch)); 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

	      return new NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScch(identity, data);
		}


		protected NokiaWcdmaHsScch(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data):base(identity, data)
		{
		}

        // <summary>
		// Sub_frame_count
		// <para>Number of sub frames</para>
		// Type: Byte
		// </summary>
		private Byte zd;

		public Byte Sub_frame_count
		{
			get
			{
				return zd;
			}
			internal set
			{
				zd = value;
			}
		}

        // <summary>
		// CFN
		// <para>Connection Frame Number</para>
		// Type: Byte
		// </summary>
		private Byte ze;

		public Byte CFN
		{
			get
			{
				return ze;
			}
			internal set
			{
				ze = value;
			}
		}

        // <summary>
		// Sub_frame_count
		// <para>List sub frames</para>
		// Type: IeWcdmaHsScchSubFrame(Zero or many repetitive)
		// </summary>
	    private ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame> m_sub_frame_count_ARRAY;

		public ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame> Sub_frame_count_ARRAY
		{
			get
			{
				if ( m_sub_frame_count_ARRAY == null )
				{
					m_sub_frame_count_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame>(new List<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame>());
				}
				return m_sub_frame_count_ARRAY;
			}
			internal set
			{
				m_sub_frame_count_ARRAY = value ;
			}
		}


		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);

			//
			// Sub_frame_count
			//
			Sub_frame_count = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//
			// CFN
			//
			CFN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//
			// Sub_frame_count
			//
			int sub_frame_count_ARRAYLeft;
			if ( ( Sub_frame_count ) > 256 )
			{
				sub_frame_count_ARRAYLeft = 
					256;
			}
			else
			{
				sub_frame_count_ARRAYLeft = ((Int32)(Sub_frame_count)); 
			}
			List<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame> _sub_frame_count_ARRAY = 
				new List<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame>(sub_frame_count_ARRAYLeft); 

			for ( int sub_frame_count_ARRAYCounter = 0;
			! ((sub_frame_count_ARRAYCounter >= 256) ||
			(sub_frame_count_ARRAYCounter >= ((Int32)(Sub_frame_count)))); 
			sub_frame_count_ARRAYCounter++ )
			{
				NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame __sub_frame_count_ARRAY = new NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame();
				__sub_frame_count_ARRAY.Decode(frame, cursor, context);

				_sub_frame_count_ARRAY.Add(__sub_frame_count_ARRAY);
			}
			Sub_frame_count_ARRAY = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame>(_sub_frame_count_ARRAY);

		}
	}
}
#pragma warning restore 1591
