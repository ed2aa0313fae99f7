/*
 * Declares a GSM request message beneath GsmIframe whose payload is one byte split into three bit
 * fields. After the base decoding, DecodeMessage reads Mod, PowerClass and Reserved in that order
 * from the shared cursor. Their widths are 1, 4 and 3 bits, 8 bits in all.
 */
using System;using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// NetGsmPowerClassSetReq Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x8, 0x1 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41600), DisplayName("NET_GSM_POWER_CLASS_SET_REQ"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class NetGsmPowerClassSetReq : GsmIframe
    {
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerClassSetReq));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NetGsmPowerClassSetReq(identity, data);
        }
        protected NetGsmPowerClassSetReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){} 

            // Holds the 1-bit field, so its value is 0 or 1.
            private byte m_mod;
	public byte Mod
		{
			get
			{
				
				return m_mod;
				
			}
			internal set
			{
				
	m_mod = value;
				
			}
		}
		// Holds the 4-bit field, with a range of 0 to 15.
		private byte m_powerClass;
	public byte PowerClass
		{
			get
			{
				
				return m_powerClass;
			}
			internal set
			{
				
    m_powerClass = value;
	
			}
		}
		// Holds the last 3 bits, with a range of 0 to 7; the value is kept as decoded and not
		// checked.
		private byte m_reserved;
	public byte Reserved
		{
			get
			{
				
				return m_reserved;
			}
			internal set
			{
				
	m_reserved = value;
				
			}
		}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
// Each call reads the given number of bits into a UInt32; since no width exceeds 4, the cast to
// byte loses nothing. Order matters: reading PowerClass first would take its 4 bits from where
// Mod's single bit sits.
Mod = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x1);
			PowerClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x4);
			Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 0x3);
        }
        
    }
}
