using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
	///Comments for IeQualcommDrcLockArray:
    ///Decodes the DRC lock bit field of the active set. The bits of the
    ///16-bit drcLockValue are reversed and then read as 6 pairs of
    ///DrcLock (1 bit) and Valid (1 bit).
	///</summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommDrcLockArray
	{
		private ReadOnlyCollection<ActiveSetDrcLockStatusArrayElement> m_activeSetDrcLockStatusArray;


		///<summary>
		///Corresponds to ASN.1 asn_drc_lock_array_type
		///</summary>
		public ReadOnlyCollection<ActiveSetDrcLockStatusArrayElement> ActiveSetDrcLockStatusArray
		{
			get
			{
				if (m_activeSetDrcLockStatusArray == null)
				{
					m_activeSetDrcLockStatusArray = new ReadOnlyCollection<ActiveSetDrcLockStatusArrayElement>(new List<ActiveSetDrcLockStatusArrayElement>());
				}
				return m_activeSetDrcLockStatusArray;
			}
			internal set
			{
				m_activeSetDrcLockStatusArray = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort drcLockValue)
		{
			//Reverses the bits of the 16-bit drcLockValue and decodes
			//6 ActiveSetDrcLockStatusArray values from the result

			ushort reversedValue = 0;

			for (int bitIndex = 0; bitIndex < 16; bitIndex++)
			{
				reversedValue = (ushort)((reversedValue << 1) | ((drcLockValue >> bitIndex) & 0x1));
			}

            byte[] drcValue = new byte[2];
            drcValue[0] = (byte)(reversedValue >> 8);
            drcValue[1] = (byte)(reversedValue);
			
			DataFrame childFrame = new DataFrame(drcValue, drcValue.Length);
            Cursor drcCursor = new Cursor<byte>(0, drcValue.Length, false);
            List<ActiveSetDrcLockStatusArrayElement> activesetdrclockstatusarraylist = new List<ActiveSetDrcLockStatusArrayElement>(6);
            for (int i = 0; i < 6; i++)
            {
                ActiveSetDrcLockStatusArrayElement activesetdrclockstatus = new ActiveSetDrcLockStatusArrayElement();
                activesetdrclockstatus.Decode(childFrame, drcCursor, context);
                activesetdrclockstatusarraylist.Add(activesetdrclockstatus);
            }
            ActiveSetDrcLockStatusArray = new ReadOnlyCollection<ActiveSetDrcLockStatusArrayElement>(activesetdrclockstatusarraylist);
           
		}


		[Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class ActiveSetDrcLockStatusArrayElement
		{
			private System.Byte m_drcLock;
			private System.Byte m_valid;


			/// <summary>
			/// The Data Rate Control lock status that corresponds to this sector.
			/// asn.1 type: ActiveSetDrcLockStatus
			/// </summary>
			public System.Byte DrcLock
			{
				get
				{
					return m_drcLock;
				}
				internal set
				{
					m_drcLock = value;
				}
			}


			/// <summary>
			/// The valid bit status that corresponds to this sector.
			/// asn.1 type: ActiveSetDrcLockStatus
			/// </summary>
			public System.Byte valid
			{
				get
				{
					return m_valid;
				}
				internal set
				{
					m_valid = value;
				}
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                //		DrcLock	 1	
                //		valid	 1	

				DrcLock = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				valid = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}


		public IeQualcommDrcLockArray()
		{
            
		}
	}
}
