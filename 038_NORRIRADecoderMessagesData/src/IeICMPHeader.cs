using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;







namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class IeICMPHeader
    {
						#region DATA MEMBERS



	                private System.Byte								type;
	

            	        	                private TagECHO_REQ_RES							optionalecho_req_res;
	
	                                        private TagDEST_UNREACH							optionaldest_unreach;


            	        	                private TagSRC_QUENCH							optionalsrc_quench;
	

            	        	                private TagREDIRECT								optionalredirect;



            	        	                private TagROUTER_ADV							optionalrouter_adv;
	

            	        	                private TagROUTER_SOLIC							optionalrouter_solic;






            	        	                private TagTIME_EXCEEDED							optionaltime_exceeded;
	

            	        	                private TagPARAM_PROBL							optionalparam_probl;



            	        	                private TagTIMESTAMP_REQ_RES						optionaltimestamp_req_res;
	

            	        	                private TagINFO_REQ_RES							optionalinfo_req_res;
	

            	        	                private TagADDR_MASK_REQ_RES						optionaladdr_mask_req_res;





            	        	                private TagTRACEROUTE							optionaltraceroute;








            	        	                private TagCONV_ERROR							optionalconv_error;






	

            	        	                private TagDN_REQ								optionaldn_req;
	

            	        	                private TagDN_RES								optionaldn_res;











	   	   	   	       	#endregion

        #region PUBLIC PROPERTIES

                						public System.Byte								Type
			{
				get
				{
					return type;
				}
				internal set
				{
					type = value;
				}
			}


	        			
                						public TagECHO_REQ_RES							OptionalECHO_REQ_RES
			{
				get
				{
					return optionalecho_req_res;
				}
				internal set
				{
					optionalecho_req_res = value;
				}
			}

	        						public TagDEST_UNREACH							OptionalDEST_UNREACH
			{
				get
				{
					return optionaldest_unreach;
				}
				internal set
				{
					optionaldest_unreach = value;
				}
			}


	        			
                						public TagSRC_QUENCH							OptionalSRC_QUENCH
			{
				get
				{
					return optionalsrc_quench;
				}
				internal set
				{
					optionalsrc_quench = value;
				}
			}

	        			
                						public TagREDIRECT								OptionalREDIRECT
			{
				get
				{
					return optionalredirect;
				}
				internal set
				{
					optionalredirect = value;
				}
			}



	        			
                						public TagROUTER_ADV							OptionalROUTER_ADV
			{
				get
				{
					return optionalrouter_adv;
				}
				internal set
				{
					optionalrouter_adv = value;
				}
			}

	        			
                						public TagROUTER_SOLIC							OptionalROUTER_SOLIC
			{
				get
				{
					return optionalrouter_solic;
				}
				internal set
				{
					optionalrouter_solic = value;
				}
			}






	        			
                						public TagTIME_EXCEEDED							OptionalTIME_EXCEEDED
			{
				get
				{
					return optionaltime_exceeded;
				}
				internal set
				{
					optionaltime_exceeded = value;
				}
			}

	        			
                						public TagPARAM_PROBL							OptionalPARAM_PROBL
			{
				get
				{
					return optionalparam_probl;
				}
				internal set
				{
					optionalparam_probl = value;
				}
			}



	        			
                						public TagTIMESTAMP_REQ_RES						OptionalTIMESTAMP_REQ_RES
			{
				get
				{
					return optionaltimestamp_req_res;
				}
				internal set
				{
					optionaltimestamp_req_res = value;
				}
			}

	        			
                						public TagINFO_REQ_RES							OptionalINFO_REQ_RES
			{
				get
				{
					return optionalinfo_req_res;
				}
				internal set
				{
					optionalinfo_req_res = value;
				}
			}

	        			
                						public TagADDR_MASK_REQ_RES						OptionalADDR_MASK_REQ_RES
			{
				get
				{
					return optionaladdr_mask_req_res;
				}
				internal set
				{
					optionaladdr_mask_req_res = value;
				}
			}





	        			
                						public TagTRACEROUTE							OptionalTRACEROUTE
			{
				get
				{
					return optionaltraceroute;
				}
				internal set
				{
					optionaltraceroute = value;
				}
			}








	        			
                						public TagCONV_ERROR							OptionalCONV_ERROR
			{
				get
				{
					return optionalconv_error;
				}
				internal set
				{
					optionalconv_error = value;
				}
			}






	

	        						public TagDN_REQ								OptionalDN_REQ
			{
				get
				{
					return optionaldn_req;
				}
				internal set
				{
					optionaldn_req = value;
				}
			}

	        						public TagDN_RES								OptionalDN_RES
			{
				get
				{
					return optionaldn_res;
				}
				internal set
				{
					optionaldn_res = value;
				}
			}







    #endregion

        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if(Type == 0 || Type == (byte) 8)
            {
                TagECHO_REQ_RES item = new TagECHO_REQ_RES();
                item.Decode(frame, cursor, context);
                OptionalECHO_REQ_RES = item;
            }

            if(Type == (byte) 3)
            {
                TagDEST_UNREACH item = new TagDEST_UNREACH();
                item.Decode(frame, cursor, context);
                OptionalDEST_UNREACH = item;
            }

            if(Type == (byte) 4)
            {
                TagSRC_QUENCH item = new TagSRC_QUENCH();
                item.Decode(frame, cursor, context);
                OptionalSRC_QUENCH = item;
            }

            if(Type == (byte) 5)
            {
                TagREDIRECT item = new TagREDIRECT();
                item.Decode(frame, cursor, context);
                OptionalREDIRECT = item;
            }

            if(Type == (byte) 9)
            {
                TagROUTER_ADV item = new TagROUTER_ADV();
                item.Decode(frame, cursor, context);
                OptionalROUTER_ADV = item;
            }

            if(Type == (byte) 10)
            {
                TagROUTER_SOLIC item = new TagROUTER_SOLIC();
                item.Decode(frame, cursor, context);
                OptionalROUTER_SOLIC = item;
            }

            if(Type == (byte) 11)
            {
                TagTIME_EXCEEDED item = new TagTIME_EXCEEDED();
                item.Decode(frame, cursor, context);
                OptionalTIME_EXCEEDED = item;
            }

            if(Type == (byte) 12)
            {
                TagPARAM_PROBL item = new TagPARAM_PROBL();
                item.Decode(frame, cursor, context);
                OptionalPARAM_PROBL = item;
            }

            if(Type == (byte) 13 || Type == (byte) 14)
            {
                TagTIMESTAMP_REQ_RES item = new TagTIMESTAMP_REQ_RES();
                item.Decode(frame, cursor, context);
                OptionalTIMESTAMP_REQ_RES = item;
            }

            if(Type == (byte) 15 || Type == (byte) 16)
            {
                TagINFO_REQ_RES item = new TagINFO_REQ_RES();
                item.Decode(frame, cursor, context);
                OptionalINFO_REQ_RES = item;
            }

            if(Type == (byte) 17 || Type == (byte) 18)
            {
                TagADDR_MASK_REQ_RES item = new TagADDR_MASK_REQ_RES();
                item.Decode(frame, cursor, context);
                OptionalADDR_MASK_REQ_RES = item;
            }

            if(Type == (byte) 30)
            {
                TagTRACEROUTE item = new TagTRACEROUTE();
                item.Decode(frame, cursor, context);
                OptionalTRACEROUTE = item;
            }

            if(Type == (byte) 31)
            {
                TagCONV_ERROR item = new TagCONV_ERROR();
                item.Decode(frame, cursor, context);
                OptionalCONV_ERROR = item;
            }

            if(Type == (byte) 37)
            {
                TagDN_REQ item = new TagDN_REQ();
                item.Decode(frame, cursor, context);
                OptionalDN_REQ = item;
            }

            if(Type == (byte) 38)
            {
                TagDN_RES item = new TagDN_RES();
                item.Decode(frame, cursor, context);
                OptionalDN_RES = item;
            }
        }

        #endregion






	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagECHO_REQ_RES
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type0code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

	        					           private ReadOnlyCollection<System.Byte>			m_data;
            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type0Code
			{
				get
				{
					return type0code;
				}
				internal set
				{
					type0code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


	        						
        public ReadOnlyCollection<System.Byte>			Data
        {					        get
		{
			if(m_data == null)
            { 
				m_data = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
			}
            return m_data;
		}
						
					        internal set
		{
			m_data = value;
		}
       	}
		
        #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type0Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            List<System.Byte> dataList = new List<System.Byte>(50);
            for (int i = 0; i < 50 && cursor.BitsLeft >= 8; i++)
            {
                dataList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<System.Byte>(dataList);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagDEST_UNREACH
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type3code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			unused;

	        					           private System.UInt16			nexthopmtu;

	        					           private IeIPHeader			optionalipheader;

	        					           private IeConsumeAllRemainingBits			optionaltruncated0;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type3Code
			{
				get
				{
					return type3code;
				}
				internal set
				{
					type3code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Unused
			{
				get
				{
					return unused;
				}
				internal set
				{
					unused = value;
				}
			}


	        						public System.UInt16			NextHopMTU
			{
				get
				{
					return nexthopmtu;
				}
				internal set
				{
					nexthopmtu = value;
				}
			}


	        						public IeIPHeader			OptionalipHeader
			{
				get
				{
					return optionalipheader;
				}
				internal set
				{
					optionalipheader = value;
				}
			}


	        						public IeConsumeAllRemainingBits			OptionalTruncated0
			{
				get
				{
					return optionaltruncated0;
				}
				internal set
				{
					optionaltruncated0 = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type3Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Unused = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NextHopMTU = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            if(cursor.BitsLeft >= (20 * 8))
            {
                IeIPHeader item = new IeIPHeader();
                item.Decode(frame, cursor, context);
                OptionalipHeader = item;
            }
            else
            {
                IeConsumeAllRemainingBits item = new IeConsumeAllRemainingBits();
                item.Decode(frame, cursor, context);
                OptionalTruncated0 = item;
            }
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagSRC_QUENCH
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type4code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt32			unused;

	        					           private IeIPHeader			optionalipheader;

	        					           private IeConsumeAllRemainingBits			optionaltruncated1;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type4Code
			{
				get
				{
					return type4code;
				}
				internal set
				{
					type4code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt32			Unused
			{
				get
				{
					return unused;
				}
				internal set
				{
					unused = value;
				}
			}


	        						public IeIPHeader			OptionalipHeader
			{
				get
				{
					return optionalipheader;
				}
				internal set
				{
					optionalipheader = value;
				}
			}


	        						public IeConsumeAllRemainingBits			OptionalTruncated1
			{
				get
				{
					return optionaltruncated1;
				}
				internal set
				{
					optionaltruncated1 = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type4Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Unused = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            if(cursor.BitsLeft >= (20 * 8))
            {
                IeIPHeader item = new IeIPHeader();
                item.Decode(frame, cursor, context);
                OptionalipHeader = item;
            }
            else
            {
                IeConsumeAllRemainingBits item = new IeConsumeAllRemainingBits();
                item.Decode(frame, cursor, context);
                OptionalTruncated1 = item;
            }
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagREDIRECT
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type5code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt32			ipaddress;

	        					           private IeIPHeader			optionalipheader;

	        					           private IeConsumeAllRemainingBits			optionaltruncated2;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type5Code
			{
				get
				{
					return type5code;
				}
				internal set
				{
					type5code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt32			IPAddress
			{
				get
				{
					return ipaddress;
				}
				internal set
				{
					ipaddress = value;
				}
			}


	        						public IeIPHeader			OptionalipHeader
			{
				get
				{
					return optionalipheader;
				}
				internal set
				{
					optionalipheader = value;
				}
			}


	        						public IeConsumeAllRemainingBits			OptionalTruncated2
			{
				get
				{
					return optionaltruncated2;
				}
				internal set
				{
					optionaltruncated2 = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type5Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            IPAddress = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            if(cursor.BitsLeft >= (20 * 8))
            {
                IeIPHeader item = new IeIPHeader();
                item.Decode(frame, cursor, context);
                OptionalipHeader = item;
            }
            else
            {
                IeConsumeAllRemainingBits item = new IeConsumeAllRemainingBits();
                item.Decode(frame, cursor, context);
                OptionalTruncated2 = item;
            }
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagROUTER_ADV
    {
										#region	DATA MEMBERS

	        					           private ReadOnlyCollection<RouterAddressElement>			m_routerAddress;

	        					           private System.Byte			type9code;

	        					           private System.UInt16			checksum;

	        					           private System.Byte			advcount;

	        					           private System.Byte			addrentrysize;

	        					           private System.UInt16			lifetime;
            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type9Code
			{
				get
				{
					return type9code;
				}
				internal set
				{
					type9code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.Byte			AdvCount
			{
				get
				{
					return advcount;
				}
				internal set
				{
					advcount = value;
				}
			}


	        						public System.Byte			AddrEntrySize
			{
				get
				{
					return addrentrysize;
				}
				internal set
				{
					addrentrysize = value;
				}
			}


	        						public System.UInt16			Lifetime
			{
				get
				{
					return lifetime;
				}
				internal set
				{
					lifetime = value;
				}
			}


	        						
        public ReadOnlyCollection<RouterAddressElement>			RouterAddress
        {					        get
		{
			if(m_routerAddress == null)
            { 
				m_routerAddress = new ReadOnlyCollection<RouterAddressElement>(new List<RouterAddressElement>());
			}
            return m_routerAddress;
		}
						
					        internal set
		{
			m_routerAddress = value;
		}
       	}
				
		
        #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type9Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            AdvCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AddrEntrySize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Lifetime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            int capacity = (AdvCount > 256) ? 256 : AdvCount;

            List<RouterAddressElement> itemList = new List<RouterAddressElement>(capacity);
            for (int i = 0; i < 256 && i < AdvCount; i++)
            {
                RouterAddressElement item = new RouterAddressElement();
                item.Decode(frame, cursor, context);
                itemList.Add(item);
            }
            RouterAddress = new ReadOnlyCollection<RouterAddressElement>(itemList);
        }

        #endregion


        [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class RouterAddressElement
	        
        {
			#region DATA MEMBERS


	        			           private System.UInt32			routeraddress;
	

	        			           private System.UInt32			preflevel;
            #endregion

			#region PUBLIC PROPERTIES

        						public System.UInt32			RouterAddress
			{
				get
				{
					return routeraddress;
				}
				internal set
				{
					routeraddress = value;
				}
			}


	        						public System.UInt32			PrefLevel
			{
				get
				{
					return preflevel;
				}
				internal set
				{
					preflevel = value;
				}
			}


            #endregion
			#region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RouterAddress = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            PrefLevel = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
           }

        #endregion


        }

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagROUTER_SOLIC
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type10code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt32			reserved;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type10Code
			{
				get
				{
					return type10code;
				}
				internal set
				{
					type10code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt32			Reserved
			{
				get
				{
					return reserved;
				}
				internal set
				{
					reserved = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type10Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Reserved = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagTIME_EXCEEDED
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type11code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt32			unused;

	        					           private IeIPHeader			optionalipheader;

	        					           private IeConsumeAllRemainingBits			optionaltruncated3;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type11Code
			{
				get
				{
					return type11code;
				}
				internal set
				{
					type11code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt32			Unused
			{
				get
				{
					return unused;
				}
				internal set
				{
					unused = value;
				}
			}


	        						public IeIPHeader			OptionalipHeader
			{
				get
				{
					return optionalipheader;
				}
				internal set
				{
					optionalipheader = value;
				}
			}


	        						public IeConsumeAllRemainingBits			OptionalTruncated3
			{
				get
				{
					return optionaltruncated3;
				}
				internal set
				{
					optionaltruncated3 = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type11Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Unused = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            if(cursor.BitsLeft >= (20 * 8))
            {
                IeIPHeader item = new IeIPHeader();
                item.Decode(frame, cursor, context);
                OptionalipHeader = item;
            }
            else
            {
                IeConsumeAllRemainingBits item = new IeConsumeAllRemainingBits();
                item.Decode(frame, cursor, context);
                OptionalTruncated3 = item;
            }
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagPARAM_PROBL
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type12code;

	        					           private System.UInt16			checksum;

	        					           private System.Byte			pointer;

	        					           private System.UInt32			unused;

	        					           private IeIPHeader			optionalipheader;

	        					           private IeConsumeAllRemainingBits			optionaltruncated4;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type12Code
			{
				get
				{
					return type12code;
				}
				internal set
				{
					type12code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.Byte			Pointer
			{
				get
				{
					return pointer;
				}
				internal set
				{
					pointer = value;
				}
			}


	        						public System.UInt32			Unused
			{
				get
				{
					return unused;
				}
				internal set
				{
					unused = value;
				}
			}


	        						public IeIPHeader			OptionalipHeader
			{
				get
				{
					return optionalipheader;
				}
				internal set
				{
					optionalipheader = value;
				}
			}


	        						public IeConsumeAllRemainingBits			OptionalTruncated4
			{
				get
				{
					return optionaltruncated4;
				}
				internal set
				{
					optionaltruncated4 = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type12Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Pointer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Unused = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);

            if(cursor.BitsLeft >= (20 * 8))
            {
                IeIPHeader item = new IeIPHeader();
                item.Decode(frame, cursor, context);
                OptionalipHeader = item;
            }
            else
            {
                IeConsumeAllRemainingBits item = new IeConsumeAllRemainingBits();
                item.Decode(frame, cursor, context);
                OptionalTruncated4 = item;
            }
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagTIMESTAMP_REQ_RES
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type13_14code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

	        					           private System.UInt32			origtimestamp;

	        					           private System.UInt32			rectimestamp;

	        					           private System.UInt32			transtimestamp;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type13_14Code
			{
				get
				{
					return type13_14code;
				}
				internal set
				{
					type13_14code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


	        						public System.UInt32			OrigTimestamp
			{
				get
				{
					return origtimestamp;
				}
				internal set
				{
					origtimestamp = value;
				}
			}


	        						public System.UInt32			RecTimestamp
			{
				get
				{
					return rectimestamp;
				}
				internal set
				{
					rectimestamp = value;
				}
			}


	        						public System.UInt32			TransTimestamp
			{
				get
				{
					return transtimestamp;
				}
				internal set
				{
					transtimestamp = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type13_14Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            OrigTimestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            RecTimestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            TransTimestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagINFO_REQ_RES
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type15_16code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type15_16Code
			{
				get
				{
					return type15_16code;
				}
				internal set
				{
					type15_16code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type15_16Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagADDR_MASK_REQ_RES
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type17_18code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

	        					           private System.UInt32			addressmask;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type17_18Code
			{
				get
				{
					return type17_18code;
				}
				internal set
				{
					type17_18code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


	        						public System.UInt32			AddressMask
			{
				get
				{
					return addressmask;
				}
				internal set
				{
					addressmask = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type17_18Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            AddressMask = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagTRACEROUTE
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type30code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			unused;

	        					           private System.UInt16			outboundhc;

	        					           private System.UInt16			returnhc;

	        					           private System.UInt32			linkspeed;

	        					           private System.UInt32			linkmtu;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type30Code
			{
				get
				{
					return type30code;
				}
				internal set
				{
					type30code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			Unused
			{
				get
				{
					return unused;
				}
				internal set
				{
					unused = value;
				}
			}


	        						public System.UInt16			OutBoundHC
			{
				get
				{
					return outboundhc;
				}
				internal set
				{
					outboundhc = value;
				}
			}


	        						public System.UInt16			ReturnHC
			{
				get
				{
					return returnhc;
				}
				internal set
				{
					returnhc = value;
				}
			}


	        						public System.UInt32			LinkSpeed
			{
				get
				{
					return linkspeed;
				}
				internal set
				{
					linkspeed = value;
				}
			}


	        						public System.UInt32			LinkMTU
			{
				get
				{
					return linkmtu;
				}
				internal set
				{
					linkmtu = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type30Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Unused = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            OutBoundHC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            ReturnHC = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            LinkSpeed = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            LinkMTU = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagCONV_ERROR
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type31code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt32			offset;

	        					           private ReadOnlyCollection<System.Byte>			m_data;
            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type31Code
			{
				get
				{
					return type31code;
				}
				internal set
				{
					type31code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt32			Offset
			{
				get
				{
					return offset;
				}
				internal set
				{
					offset = value;
				}
			}


	        						
        public ReadOnlyCollection<System.Byte>			Data
        {					        get
		{
			if(m_data == null)
            { 
				m_data = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
			}
            return m_data;
		}
						
					        internal set
		{
			m_data = value;
		}
       	}
		
        #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type31Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Offset = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            List<System.Byte> dataList = new List<System.Byte>(50);
            for (int i = 0; i < 50 && cursor.BitsLeft >= 8; i++)
            {
                dataList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<System.Byte>(dataList); 
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagDN_REQ
    {
										#region	DATA MEMBERS


	        					           private System.Byte			type37code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type37Code
			{
				get
				{
					return type37code;
				}
				internal set
				{
					type37code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


            #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type37Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion

    }




	
					        
    [Serializable]
	        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]				public class TagDN_RES
    {
										#region	DATA MEMBERS

	        					           private ReadOnlyCollection<System.Byte>			m_names;

	        					           private System.Byte			type38code;

	        					           private System.UInt16			checksum;

	        					           private System.UInt16			identifier;

	        					           private System.UInt16			seqno;

	        					           private System.UInt32			caldario;
            #endregion

                        #region PUBLIC PROPERTIES

        						public System.Byte			Type38Code
			{
				get
				{
					return type38code;
				}
				internal set
				{
					type38code = value;
				}
			}


	        						public System.UInt16			Checksum
			{
				get
				{
					return checksum;
				}
				internal set
				{
					checksum = value;
				}
			}


	        						public System.UInt16			Identifier
			{
				get
				{
					return identifier;
				}
				internal set
				{
					identifier = value;
				}
			}


	        						public System.UInt16			SeqNo
			{
				get
				{
					return seqno;
				}
				internal set
				{
					seqno = value;
				}
			}


	        						public System.UInt32			CALDARIO
			{
				get
				{
					return caldario;
				}
				internal set
				{
					caldario = value;
				}
			}


	        						
        public ReadOnlyCollection<System.Byte>			Names
        {					        get
		{
			if(m_names == null)
            { 
				m_names = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
			}
            return m_names;
		}
						
					        internal set
		{
			m_names = value;
		}
       	}
		
        #endregion

                        #region PUBLIC METHODS

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type38Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Identifier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            SeqNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            CALDARIO = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);

            List<System.Byte> dataList = new List<System.Byte>(50);
            for (int i = 0; i < 50 && cursor.BitsLeft >= 8; i++)
            {
                dataList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Names = new ReadOnlyCollection<System.Byte>(dataList); 
        }

        #endregion

    }

    }
	
}
