using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.Configuration;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(MessageIdentity.SE_UL_LAYER1_PRACH_TX)]
    [ParentMessage(750, typeof(TvpL1Message))]
    [DisplayName("UL PRACH TX")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class  TvpULPrachTx : TvpL1Message
    {

      private uint m_preambleScramblingCode;
      private ushort m_maxNbrPreambleTransmissions;
      private ushort m_numberOfPreambleTransmissions;
      private ushort m_startSFN;
      private ushort m_messageTransmissionSFN;
      private ushort m_messageTransmissionAccessSlot;
      private ushort m_messageLength;
      private ushort m_aICH_Response;
      private ReadOnlyCollection<ushort> m_preambleSignature;
      private ReadOnlyCollection<ushort> m_preambleSFN;
      private ReadOnlyCollection<ushort> m_preambleAccessSlot;
      private ReadOnlyCollection<ushort> m_aICH_ResponseSlot;
        


      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
               
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpULPrachTx));
            
         
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new TvpULPrachTx(identity, data);
         
      }

            
      protected TvpULPrachTx(MessageIdentity identity, Frame data)
        : base(identity, data) {
            
      }


        /// <summary>
        /// Preamble scrambling code
        /// </summary>
        public uint PreambleScramblingCode
        {
           get
            {
               return this.m_preambleScramblingCode;
            }
            internal set
            {
               this.m_preambleScramblingCode = value;
            }
      }

        /// <summary>
        /// Max number of preamble transmissions
        /// </summary>
        public ushort MaxNbrPreambleTransmissions
        {
           get
            {
               return this.m_maxNbrPreambleTransmissions;
            }
            internal set
            {
               this.m_maxNbrPreambleTransmissions = value;
            }
      }

        /// <summary>
        /// Number of preambles done
        /// </summary>
        public ushort NumberOfPreambleTransmissions
        {
           get
            {
               return this.m_numberOfPreambleTransmissions;
            }
            internal set
            {
               this.m_numberOfPreambleTransmissions = value;
            }
      }

        /// <summary>
        /// SFN of first preamble
        /// </summary>
        public ushort StartSFN
        {
           get
            {
               return this.m_startSFN;
            }
            internal set
            {
               this.m_startSFN = value;
            }
      }

        /// <summary>
        /// SFN of transmission of message part
        /// </summary>
        public ushort MessageTransmissionSFN
        {
           get
            {
               return this.m_messageTransmissionSFN;
            }
            internal set
            {
               this.m_messageTransmissionSFN = value;
            }
      }

        /// <summary>
        /// Access slot for transmission of message
        /// </summary>
        public ushort MessageTransmissionAccessSlot
        {
           get
            {
               return this.m_messageTransmissionAccessSlot;
            }
            internal set
            {
               this.m_messageTransmissionAccessSlot = value;
            }
      }

        /// <summary>
        /// Length in 20 ms radio frames
        /// </summary>
        public ushort MessageLength
        {
           get
            {
               return this.m_messageLength;
            }
            internal set
            {
               this.m_messageLength = value;
            }
      }

        /// <summary>
        /// AICH Response
        /// </summary>
        public ushort AICH_Response
        {
           get
            {
               return this.m_aICH_Response;
            }
            internal set
            {
               this.m_aICH_Response = value;
            }
      }

        /// <summary>
        /// Preamble signature
        /// </summary>
        public ReadOnlyCollection<ushort> PreambleSignature
        {
           get
            {
               if (this.m_preambleSignature == null)
               {
                  this.m_preambleSignature = new ReadOnlyCollection<ushort>(new List<ushort>());
               }
               return this.m_preambleSignature;
            }
            internal set
            {
               this.m_preambleSignature = value;
            }
      }

        /// <summary>
        /// SFN of preambles
        /// </summary>
        public ReadOnlyCollection<ushort> PreambleSFN
        {
           get
            {
               if (this.m_preambleSFN == null)
               {
                  this.m_preambleSFN = new ReadOnlyCollection<ushort>(new List<ushort>());
               }
               return this.m_preambleSFN;
            }
            internal set
            {
               this.m_preambleSFN = value;
            }
      }

        /// <summary>
        /// Access slots
        /// </summary>
        public ReadOnlyCollection<ushort> PreambleAccessSlot
        {
           get
            {
               if (this.m_preambleAccessSlot == null)
               {
                  this.m_preambleAccessSlot = new ReadOnlyCollection<ushort>(new List<ushort>());
               }
               return this.m_preambleAccessSlot;
            }
            internal set
            {
               this.m_preambleAccessSlot = value;
            }
      }

        /// <summary>
        /// AICH Response Slots
        /// </summary>
        public ReadOnlyCollection<ushort> AICH_ResponseSlot
        {
           get
            {
               if (this.m_aICH_ResponseSlot == null)
               {
                  this.m_aICH_ResponseSlot = new ReadOnlyCollection<ushort>(new List<ushort>());
               }
               return this.m_aICH_ResponseSlot;
            }
            internal set
            {
               this.m_aICH_ResponseSlot = value;
            }
      }

      // decode private data which is the data within the data-tag
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
            //Decode Tvp parameters


         base.DecodeMessage(frame, cursor, context);
            
               //Read Primitive Data
               this.PreambleScramblingCode = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor);
               this.MaxNbrPreambleTransmissions = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.NumberOfPreambleTransmissions = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.StartSFN = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.MessageTransmissionSFN = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.MessageTransmissionAccessSlot = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.MessageLength = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
               this.AICH_Response = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor);
            
               {
                  //Fixed Array Length
                  var arrayLength = 12;

                  var tempList = new List<ushort>(12);

                  for(int i = 0; i < arrayLength ; i++)
                  {
                     //Read Item from Set
                     tempList.Add(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));                   
                  }

                  this.PreambleSignature = new ReadOnlyCollection<ushort>(tempList);

               }
            
               {
                  //Fixed Array Length
                  var arrayLength = 12;

                  var tempList1 = new List<ushort>(12);

                  for(int i = 0; i < arrayLength ; i++)
                  {
                     //Read Item from Set
                     tempList1.Add(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));                   
                  }

                  this.PreambleSFN = new ReadOnlyCollection<ushort>(tempList1);

               }
            
               {
                  //Fixed Array Length
                  var arrayLength = 12;

                  var tempList2 = new List<ushort>(12);

                  for(int i = 0; i < arrayLength ; i++)
                  {
                     //Read Item from Set
                     tempList2.Add(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));                   
                  }

                  this.PreambleAccessSlot = new ReadOnlyCollection<ushort>(tempList2);

               }
            
               {
                  //Fixed Array Length
                  var arrayLength = 12;

                  var tempList3 = new List<ushort>(12);

                  for(int i = 0; i < arrayLength ; i++)
                  {
                     //Read Item from Set
                     tempList3.Add(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));                   
                  }

                  this.AICH_ResponseSlot = new ReadOnlyCollection<ushort>(tempList3);

               }

      }
      
    }
}
