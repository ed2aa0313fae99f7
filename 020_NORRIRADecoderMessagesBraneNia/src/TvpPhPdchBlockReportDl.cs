using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// <para><strong>NORRIRA name:</strong> PH PDCH Block Report DL</para>
    /// </summary>
    [DisplayName("PH PDCH Block Report DL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)37160)]
    [ParentMessage(920, typeof(TvpMessage))]
    [Serializable]
    public class TvpPhPdchBlockReportDl : TvpMessage
    {
        //message's structures
        private IeBlockQualityPdchDlBase alp = default(IeBlockQualityPdchDlBase);
        private IeBlockQualityFrameNr alq = default(IeBlockQualityFrameNr);
        private IeBlockQualityNativeFrameNr alr = default(IeBlockQualityNativeFrameNr);
        private IeBlockQualityPdchCS als = default(IeBlockQualityPdchCS);
        private IeBlockQualityPdchBlTypeOpD alt = default(IeBlockQualityPdchBlTypeOpD);
        private IeBlockQualityBep alu = default(IeBlockQualityBep);
        private IeBlockQualityPdchBlockInfo alv = default(IeBlockQualityPdchBlockInfo);
        
        /// <summary>
        /// Create a message object and initialize it with a decoded data.
        /// </summary>
        /// <param name="manager">Manager which created this message.</param>
        /// <param name="cursor">Decoding cursor.</param>
        /// <param name="data">Message data.</param>
        /// <param name="context">Message identification context.</param>
        protected static Message IdentifyMessage(HierarchyManager manager,
                                               Cursor cursor,
                                               Frame data,
                                               MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (TvpPhPdchBlockReportDl));
        }
        
        /// <summary>
        /// Creates a message object without initialization with decoded data.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Frame data.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPhPdchBlockReportDl(identity, data);
        }
        
        ///<summary>
        /// Constructor of the TvpPhPdchBlockReportDl. <p>
        /// used for messages creation
        ///</summary>
        protected TvpPhPdchBlockReportDl(MessageIdentity identity, Frame data): base(identity, data)
        {}
        
        public IeBlockQualityPdchDlBase OptionalPdchBase { 
            get { return alp; } 
            internal set { alp = value; }
        }
        
        public IeBlockQualityFrameNr OptionalFrameNumber { 
            get { return alq; } 
            internal set { alq = value; }
        }
        
        public IeBlockQualityNativeFrameNr OptionalbqNativeFrameNr { 
            get { return alr; } 
            internal set { alr = value; }
        }
        
        public IeBlockQualityPdchCS OptionalPdchCodingScheme { 
            get { return als; } 
            internal set { als = value; }
        }
        
        public IeBlockQualityPdchBlTypeOpD OptionalbqPdchDlBlTypeOption { 
            get { return alt; } 
            internal set { alt = value; }
        }
        
        public IeBlockQualityBep OptionalbqPdchDlBep { 
            get { return alu; } 
            internal set { alu = value; }
        }
        
        public IeBlockQualityPdchBlockInfo OptionalbqPdchDlBlockInfo { 
            get { return alv; } 
            internal set { alv = value; }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool decodingUnsuccessful = false;

            while (!decodingUnsuccessful)
            {
                if (OptionalPdchBase == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                    {
                        IeBlockQualityPdchDlBase bqPdchDlBase = new IeBlockQualityPdchDlBase();
                        bqPdchDlBase.Decode(frame, cursor, context);
                        OptionalPdchBase = bqPdchDlBase;
                        continue;
                    }
                }
                if (OptionalFrameNumber == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
                    {
                        IeBlockQualityFrameNr bqFrameNr = new IeBlockQualityFrameNr();
                        bqFrameNr.Decode(frame, cursor, context);
                        OptionalFrameNumber = bqFrameNr;
                        continue;
                    }
                }
                if (OptionalbqNativeFrameNr == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11))
                    {
                        IeBlockQualityNativeFrameNr bqNativeFrameNr = new IeBlockQualityNativeFrameNr();
                        bqNativeFrameNr.Decode(frame, cursor, context);
                        OptionalbqNativeFrameNr = bqNativeFrameNr;
                        continue;
                    }
                }
                if (OptionalPdchCodingScheme == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30))
                    {
                        IeBlockQualityPdchCS bqPdchCSE = new IeBlockQualityPdchCS();
                        bqPdchCSE.Decode(frame, cursor, context);
                        OptionalPdchCodingScheme = bqPdchCSE;
                        continue;
                    }
                }
                if (OptionalbqPdchDlBlTypeOption == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
                    {
                        IeBlockQualityPdchBlTypeOpD bqPdchDlBlTypeOption = new IeBlockQualityPdchBlTypeOpD();
                        bqPdchDlBlTypeOption.Decode(frame, cursor, context);
                        OptionalbqPdchDlBlTypeOption = bqPdchDlBlTypeOption;
                        continue;
                    }
                }
                if (OptionalbqPdchDlBep == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33))
                    {
                        IeBlockQualityBep bqPdchDlBep = new IeBlockQualityBep();
                        bqPdchDlBep.Decode(frame, cursor, context);
                        OptionalbqPdchDlBep = bqPdchDlBep;
                        continue;
                    }
                }
                if (OptionalbqPdchDlBlockInfo == null)
                {
                    if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 34))
                    {
                        IeBlockQualityPdchBlockInfo bqPdchDlBlockInfo = new IeBlockQualityPdchBlockInfo();
                        bqPdchDlBlockInfo.Decode(frame, cursor, context);
                        OptionalbqPdchDlBlockInfo = bqPdchDlBlockInfo;
                        continue;
                    }
                }

                decodingUnsuccessful = true;
            }
        }
        
        /// <summary>
        /// Method returns true if is used ((i.e. if block decoding was successful) otherwise it returns false.
        /// </summary>
        /// <returns>true if block was used otherwise false</returns>
        public bool IsPdchBlockUsed(int blockIndex)
        {
            bool isUsed = false;
            if (TryDecodeMessage())
            {
                if ((OptionalbqPdchDlBlockInfo != null) && (blockIndex < OptionalbqPdchDlBlockInfo.InfoArray.Count))
                {
                    IeBlockQualityPdchBlockInfo.InfoArrayElement element = OptionalbqPdchDlBlockInfo.InfoArray[blockIndex];

                    if (element.RF_IND != 0
                        && OptionalbqPdchDlBlTypeOption != null
                        && blockIndex < OptionalbqPdchDlBlTypeOption.BlockTypeOptionArray.Count
                        && OptionalbqPdchDlBlTypeOption.BlockTypeOptionArray[blockIndex] == 1)
                    {
                        isUsed = true;
                    }
                }
                else if (OptionalPdchBase != null)
                {
                    if (OptionalPdchBase.Optionalblock != null && blockIndex < OptionalPdchBase.Optionalblock.Count)
                    {
                        isUsed = true;

                        if (OptionalPdchBase.Optionalblock[blockIndex].BFI == 1
                            && OptionalPdchBase.Optionalblock[blockIndex].nrOfBitErrors > 30)
                        {
                            isUsed = false;
                        }
                    }
                }
                else if (OptionalPdchCodingScheme != null && blockIndex < OptionalPdchCodingScheme.CSBlockArray.Count && OptionalPdchCodingScheme.CSBlockArray[blockIndex] < 13)
                {
                    isUsed = true;
                }
            }

            if (OptionalbqPdchDlBlTypeOption != null)
            {
                if (blockIndex < OptionalbqPdchDlBlTypeOption.BlockTypeOptionArray.Count)
                {
                    if (OptionalbqPdchDlBlTypeOption.BlockTypeOptionArray[blockIndex] != 1)
                    {
                        isUsed = false;
                    }
                }
            }
            return isUsed;
        }
    }
}
