/*
 * Decodes a log record payload into an active-set pilot summary: a count byte, then a predicted
 * pilot block, then a serving pilot block. DecodeMessage lets the base class decode first and then
 * reads every field in order from the one shared cursor. Each block starts with a 16-bit
 * little-endian PN. A PN of 65535 selects an _INVALID nested type that only skips 32 cursor units;
 * any other value selects a nested type that reads two index bytes and a SINR value. Each decode
 * fills one property of each Optional pair.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Data;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    [ParentMessage(4191, typeof(QualcommCdmaLogrecordMessage)), Serializable(), DisplayName("EV-DO Active Set Pilot"), Message((MessageIdentity)26975), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Qualcomm1xEvdoActiveSetPilot : QualcommCdmaLogrecordMessage
    {
        
        /// <summary>
        /// Pilot count taken from the first payload byte; nothing in this class uses it to size or
        /// repeat the blocks that follow, so exactly one predicted block and one serving block are
        /// read whatever it holds.
        /// </summary>
        private byte numActivePilots;
        
        private ushort predictedPN;
        
        /// <summary>
        /// Set only when PredictedPN is not 65535, and OptionalPRED_INVALID only when it is;
        /// DecodeMessage never assigns the other one, so on a freshly created instance it stays
        /// null.
        /// </summary>
        private Qualcomm1xEvdoActiveSetPilot.TagPRED optionalPRED;
        
        private Qualcomm1xEvdoActiveSetPilot.TagPRED_INVALID optionalPRED_INVALID;
        
        private ushort servingPN;
        
        /// <summary>
        /// Set only when ServingPN is not 65535, and OptionalSERV_INVALID only when it is; the
        /// unassigned one keeps its earlier value, which is null on a new instance.
        /// </summary>
        private Qualcomm1xEvdoActiveSetPilot.TagSERV optionalSERV;
        
        private Qualcomm1xEvdoActiveSetPilot.TagSERV_INVALID optionalSERV_INVALID;
        
        /// <summary>
        /// Performs no payload check: the cursor and context are ignored, and the frame is handed
        /// to InternalCreateMessage together with this type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        { 
           return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoActiveSetPilot));
        }
        
        /// <summary>
        /// Returns an undecoded instance; every field keeps its default value until DecodeMessage
        /// runs.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
           return new Qualcomm1xEvdoActiveSetPilot(identity, data);
        }
        
        protected Qualcomm1xEvdoActiveSetPilot(MessageIdentity identity, Frame data)
            : 
                base(identity, data)
        { 
        }

        public byte NumActivePilots
        {
            get
            {           
               return this.numActivePilots;
            }
            internal set
            {
                this.numActivePilots = value;
            }
        }

        public ushort PredictedPN
        {
            get
            {
               return this.predictedPN;
            }
            internal set
            {
                this.predictedPN = value;
            }
        }

        public Qualcomm1xEvdoActiveSetPilot.TagPRED OptionalPRED
        {
            get
            {          
               return this.optionalPRED;
            }
            internal set
            {
               this.optionalPRED = value;
            }
        }

        public Qualcomm1xEvdoActiveSetPilot.TagPRED_INVALID OptionalPRED_INVALID
        {
            get
            {
               return this.optionalPRED_INVALID;
            }
            internal set
            {
               this.optionalPRED_INVALID = value;
            }
        }

        public ushort ServingPN
        {
            get
            {                
               return this.servingPN;
            }
            internal set
            {
               this.servingPN = value;
            }
        }

        public Qualcomm1xEvdoActiveSetPilot.TagSERV OptionalSERV
        {
            get
            {
               return this.optionalSERV;
            }
            internal set
            {
               this.optionalSERV = value;
            }
        }

        public Qualcomm1xEvdoActiveSetPilot.TagSERV_INVALID OptionalSERV_INVALID
        {
            get
            {
               return this.optionalSERV_INVALID;
            }
            internal set
            {
               this.optionalSERV_INVALID = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
           // The base class decodes first on the same cursor, so the count byte is read from
           // wherever the base class leaves the cursor.
           base.DecodeMessage(frame, cursor, context);
           // A single byte has no byte order, so this read simply takes the next byte.
           this.NumActivePilots = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
           // The PN is stored low byte first: bytes 0x2A 0x01 give 0x012A = 298.
           this.PredictedPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
           // 65535, with all sixteen bits set, marks the predicted pilot as invalid; its block is
           // then skipped rather than decoded.
           if (this.PredictedPN == 65535)
           {     
              var predInvalid = new Qualcomm1xEvdoActiveSetPilot.TagPRED_INVALID();
              predInvalid.Decode(frame, cursor, context);
              this.OptionalPRED_INVALID = predInvalid;
           }
           else
           {
              // Any other PN, including 0, counts as valid, and the block's index bytes and SINR
              // are decoded.
              var pred = new Qualcomm1xEvdoActiveSetPilot.TagPRED();
              pred.Decode(frame, cursor, context);
              this.OptionalPRED = pred;
           }

           // ServingPN is read wherever the predicted block left the cursor, so whichever branch
           // ran above must consume that block before this read.
           this.ServingPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
           // Same rule as for the predicted block: 65535 skips the serving block, and any other
           // value decodes it.
           if (this.ServingPN == 65535)
           {
              var servInvalid = new Qualcomm1xEvdoActiveSetPilot.TagSERV_INVALID();
              servInvalid.Decode(frame, cursor, context);
              this.OptionalSERV_INVALID = servInvalid;
           }
           else
           {
              var serv = new Qualcomm1xEvdoActiveSetPilot.TagSERV();
              serv.Decode(frame, cursor, context);
              this.OptionalSERV = serv;
           }
        }
        
        /// <summary>
        /// Predicted-pilot block, read in field order: the DRC cover index byte, the MAC index
        /// byte, and then a SINR value whose length is set by IeQualcommPowerValue_lin_x512.Decode.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRED
        {
            
            private byte predictedDrcCoverIndex;
            
            private byte predictedMacIndex;
            
            private IeQualcommPowerValue_lin_x512 predictedSINR;
            
            public byte PredictedDrcCoverIndex
            {
                get
                {
                   return this.predictedDrcCoverIndex;
                }
                internal set
                {
                   this.predictedDrcCoverIndex = value;
                }
            }
            
            public byte PredictedMacIndex
            {
                get
                {
                   return this.predictedMacIndex;
                }
                internal set
                {
                   this.predictedMacIndex = value;
                }
            }
            
            public IeQualcommPowerValue_lin_x512 PredictedSINR
            {
                get
                {
                   return this.predictedSINR;
                }
                internal set
                {
                   this.predictedSINR = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
               this.PredictedDrcCoverIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               this.PredictedMacIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               // The SINR object is decoded from the shared cursor before it is stored, so if its
               // Decode throws, PredictedSINR is left unassigned by this method.
               IeQualcommPowerValue_lin_x512 sinr = new IeQualcommPowerValue_lin_x512();
               sinr.Decode(frame, cursor, context);
               this.PredictedSINR = sinr;
            }
            
            public TagPRED()
            { 
            }
        }
        
        /// <summary>
        /// Used for an invalid predicted pilot; it holds no fields and only advances the cursor.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPRED_INVALID
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {  
               // Skips 32 cursor units without reading them, so the ServingPN read that follows
               // starts past this block.
               cursor.Move(32);
            }
            
            public TagPRED_INVALID()
            { 
            }
        }
        
        /// <summary>
        /// Serving-pilot block with the same layout and read order as TagPRED, except that the
        /// second byte is an RPC index instead of a MAC index.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSERV
        {
            
            private byte servingDrcCoverIndex;
            
            private byte servingRpcIndex;
            
            private IeQualcommPowerValue_lin_x512 servingSINR;
            
            public byte ServingDrcCoverIndex
            {
                get
                {
                   return this.servingDrcCoverIndex;
                }
                internal set
                {
                   this.servingDrcCoverIndex = value;
                }
            }
            
            public byte ServingRpcIndex
            {
                get
                {
                   return this.servingRpcIndex;
                }
                internal set
                {
                   this.servingRpcIndex = value;
                }
            }
            
            public IeQualcommPowerValue_lin_x512 ServingSINR
            {
                get
                {
                   return this.servingSINR;
                }
                internal set
                {
                   this.servingSINR = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
               this.ServingDrcCoverIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               this.ServingRpcIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
               // The SINR object is decoded before it is assigned, so ServingSINR is only set once
               // its Decode returns.
               IeQualcommPowerValue_lin_x512 sinr = new IeQualcommPowerValue_lin_x512();
               sinr.Decode(frame, cursor, context);
               this.ServingSINR = sinr;
            }
        }
        
        /// <summary>
        /// Has the same skip-only behaviour as TagPRED_INVALID and is chosen when ServingPN is
        /// 65535.
        /// </summary>
        [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSERV_INVALID
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
               // Leaves the cursor 32 units further on; this is the last read of the message, so
               // nothing here checks that the frame holds that much data.
               cursor.Move(32);
            }
            
            public TagSERV_INVALID()
            {
            }
        }
    }
}
