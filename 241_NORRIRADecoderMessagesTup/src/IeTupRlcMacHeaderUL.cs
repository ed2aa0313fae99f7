using System;
using System.Text;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Tup
{   
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTupRlcMacHeaderUL
    {  
        private IeSaveBitPosition m_headerStartBitPosition;

		public IeSaveBitPosition headerStartBitPosition
		{get{return m_headerStartBitPosition;}
		internal set{m_headerStartBitPosition=value;}
		}        

        private NORRIRA.Decoder.Messages.L3.IeMacHeaderUL m_header;

		public NORRIRA.Decoder.Messages.L3.IeMacHeaderUL Header
		{get{return m_header;}
		internal set{m_header=value;}
		}        

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagMT
        { 
            private byte m_messageType;

			public byte MessageType
			{get{return m_messageType;}
			internal set{m_messageType=value;}
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MessageType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }  

		private TagMT m_optionalMT;

		public TagMT OptionalMT
		{get{return m_optionalMT;}
		internal set{m_optionalMT=value;}
		}  

		private IeSaveBitPosition m_headerEndBitPosition;

		public IeSaveBitPosition headerEndBitPosition
		{get{return m_headerEndBitPosition;}
		internal set{m_headerEndBitPosition=value;}
		}        		      

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {       		
			IeSaveBitPosition startPosition = new IeSaveBitPosition();
            startPosition.Decode(frame, cursor, context);
			this.headerStartBitPosition = startPosition;
      			
			cursor.PushBitLimit(24);
				try
				{
					IeMacHeaderUL header = new IeMacHeaderUL();
					header.Decode(frame, cursor, context);
					this.Header = header;
					if (cursor.BitsLeft > 6)
					{
						TagMT optionalMT = new TagMT();
						optionalMT.Decode(frame, cursor, context);
						this.OptionalMT = optionalMT;
					}
				}				
				finally
				{
					cursor.PopBitLimit();
				}           
          
			IeSaveBitPosition endPosition = new IeSaveBitPosition();
            endPosition.Decode(frame, cursor, context);
			this.headerEndBitPosition = endPosition;
        }
    }   
}
