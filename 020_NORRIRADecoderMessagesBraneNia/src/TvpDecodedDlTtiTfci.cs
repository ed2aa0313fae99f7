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
    /// <summary>
    /// Decoded DL TTI TFCI
    /// </summary>
    [MessageAttribute(MessageIdentity.SE_DL_LAYER1_DL_TTI_TFCI)]
    [ParentMessage(754, typeof(TvpL1Message))]
    [DisplayName("Decoded DL TTI TFCI")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class  TvpDecodedDlTtiTfci : TvpL1Message
    {

      private ReadOnlyCollection<ushort> m_tFCIList;
        


      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
               
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpDecodedDlTtiTfci));
            
         
      }

      protected static Message CreateMessage(MessageIdentity identity, Frame data) {
                return new TvpDecodedDlTtiTfci(identity, data);
         
      }

            
      protected TvpDecodedDlTtiTfci(MessageIdentity identity, Frame data)
        : base(identity, data) {
            
      }


        /// <summary>
        /// TFCI List
        /// </summary>
        public ReadOnlyCollection<ushort> TFCIList
        {
           get
            {
               if (this.m_tFCIList == null)
               {
                  this.m_tFCIList = new ReadOnlyCollection<ushort>(new List<ushort>());
               }
               return this.m_tFCIList;
            }
            internal set
            {
               this.m_tFCIList = value;
            }
      }

      // decode private data which is the data within the data-tag
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
            //Decode Tvp parameters


         base.DecodeMessage(frame, cursor, context);
            
               {
                  //Maximum Array Length
                  var arrayLength = 24;

                  var tempList = new List<ushort>(24);
                  //Read Items while cursor has enough bits left
                  while(cursor.BitsLeft > 15 && arrayLength-- != 0)
                  {
                     //Read Item from Set
                     tempList.Add(DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor));                   
                  }

                  this.TFCIList = new ReadOnlyCollection<ushort>(tempList);

               }

      }
      
    }
}
