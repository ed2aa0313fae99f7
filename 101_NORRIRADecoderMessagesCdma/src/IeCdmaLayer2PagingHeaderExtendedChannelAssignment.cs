using System;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Cdma
{
    #pragma warning disable 1591

            // Complex choice type
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class IeCdmaLayer2PagingHeaderExtendedChannelAssignment
            {
                // Child variables
                IeCdmaLayer2_ArqFields_DL arq_field;
                IeCdmaLayer2_AddressingFields_DL_Other addr_field;
                byte reserved_1;
                byte add_record_len;

                public IeCdmaLayer2_ArqFields_DL arq
                {
                    get { return this.arq_field; }
                    internal set { this.arq_field = value; }
                }
                public IeCdmaLayer2_AddressingFields_DL_Other addr
                {
                    get { return this.addr_field; }
                    internal set { this.addr_field = value; }
                }
                public byte RESERVED_1
                {
                    get { return this.reserved_1; }
                    internal set { this.reserved_1 = value; }
                }
                public byte ADD_RECORD_LEN
                {
                    get { return this.add_record_len; }
                    internal set { this.add_record_len = value; }
                }

							public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// arq
				IeCdmaLayer2_ArqFields_DL arq = new IeCdmaLayer2_ArqFields_DL();
				arq.Decode(frame, cursor, context);
				this.arq = arq;
				// addr
				IeCdmaLayer2_AddressingFields_DL_Other addr = new IeCdmaLayer2_AddressingFields_DL_Other();
				addr.Decode(frame, cursor, context);
				this.addr = addr;
				// reserved_1
				RESERVED_1 = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				// add_record_len
				ADD_RECORD_LEN = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			}
			}
			// End of: CdmaLayer2PagingHeaderExtendedChannelAssignment Complex choice type

	#pragma warning restore 1591
}
