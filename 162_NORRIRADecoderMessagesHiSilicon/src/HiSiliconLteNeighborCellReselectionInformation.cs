using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
   [Serializable()]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("LTE Neighbor Cell Reselection Information")]
   [Message((MessageIdentity)65453)]
   [ParentMessage(3348, typeof(HiSiliconReportedDataMessage))]
   [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
   public class HiSiliconLteNeighborCellReselectionInformation: 
      HiSiliconReportedDataMessage
   {
      private IeLteNeighborCellRelectionInformation reselectionInformation;
      
      protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
      {
         return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteNeighborCellReselectionInformation));
      }
      
      protected static Message CreateMessage(MessageIdentity identity, Frame data)
      {
         return new HiSiliconLteNeighborCellReselectionInformation(identity, data);
      }
      
      protected HiSiliconLteNeighborCellReselectionInformation(MessageIdentity identity, Frame data): 
         base(identity, data)
      {
      }
      
      public IeLteNeighborCellRelectionInformation LteNeighborCellRelectionInformation
      {
         get { return reselectionInformation; }
         internal set { reselectionInformation = value;}
      }
      
      protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
      {
         base.DecodeMessage(frame, cursor, context);
         IeLteNeighborCellRelectionInformation reselectInfo = new IeLteNeighborCellRelectionInformation();
         reselectInfo.Decode(frame, cursor, context);
         this.LteNeighborCellRelectionInformation = reselectInfo;
      }
   }
}
