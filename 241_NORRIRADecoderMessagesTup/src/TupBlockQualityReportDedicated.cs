/*
 * Decodes a TUP block quality report where everything after the base message is optional.
 * Instances come from a static identification hook or a factory, and DecodeMessage then fills up
 * to fourteen nullable element fields. It does this by repeatedly calling
 * DataBitConverter.TryBitsBigEndian with 0x8 and a distinct number from 1 to 14, then decoding the
 * element of the first branch that passes. A field still null afterwards means that element was
 * not decoded. The two IeBlockQualityAmrBtob elements are decoded with OptionalbqTchAmr as it
 * stands at that moment, so the order of elements in the frame affects what they receive.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Each optional element has a private field and a public property with an internal setter, so
    /// only code in this assembly can fill it.
    /// </summary>
    [ MessageAttribute((MessageIdentity) 0x8034) ]
    [ Serializable() ]
    [ GeneratedCode("EMPSL","2.0 (C#.NET)") ]
    [DisplayName("Block Quality Report - Dedicated")]
    [ParentMessage(308, typeof(TupMessage))]
    public class TupBlockQualityReportDedicated : TupMessage
    {
        /// <summary>
        /// The cursor and context are not used, so no bits are examined here; the manager and frame
        /// always go to InternalCreateMessage with this type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupBlockQualityReportDedicated));
        }

        /// <summary>
        /// Only constructs the object, so every element property stays null until DecodeMessage
        /// runs.
        /// </summary>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new TupBlockQualityReportDedicated(identity, data);
        }


        protected TupBlockQualityReportDedicated( MessageIdentity identity, Frame data ) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Null means the element matching TryBitsBigEndian number 1 was not decoded.
        /// </summary>
        private IeBlockQualityTchf bqTchf;

        public IeBlockQualityTchf OptionalbqTchf
        {
            get {
                return bqTchf;  }
            internal set {
                bqTchf = value;}
        }

        private IeBlockQualityTchh bqTchh;

        public IeBlockQualityTchh OptionalbqTchh
        {
            get {
                return bqTchh;  }
            internal set {
                bqTchh = value;}
        }

        private IeBlockQualitySdcch bqSdcch;

        public IeBlockQualitySdcch OptionalbqSdcch
        {
            get {
                return bqSdcch;  }
            internal set {
                bqSdcch = value;}
        }

        private IeBlockQualityPdch bqPdch;

        public IeBlockQualityPdch OptionalbqPdch
        {
            get {
                return bqPdch;  }
            internal set {
                bqPdch = value;}
        }

        private IeBlockQualityTchAmr bqTchAmr;

        public IeBlockQualityTchAmr OptionalbqTchAmr
        {
            get {
                return bqTchAmr;  }
            internal set {
                bqTchAmr = value;}
        }

        /// <summary>
        /// Four fields share IeBlockQualityAmrCob (Dl, Ul, ReqDl and ComUl); only the number
        /// checked in DecodeMessage tells them apart: 6, 7, 13 and 14.
        /// </summary>
        private IeBlockQualityAmrCob bqAmrCobDl;

        public IeBlockQualityAmrCob OptionalbqAmrCobDl
        {
            get {
                return bqAmrCobDl;  }
            internal set {
                bqAmrCobDl = value;}
        }

        private IeBlockQualityAmrCob bqAmrCobUl;

        public IeBlockQualityAmrCob OptionalbqAmrCobUl
        {
            get {
                return bqAmrCobUl;  }
            internal set {
                bqAmrCobUl = value;}
        }

        /// <summary>
        /// The Dl and Ul IeBlockQualityAmrBtob fields share a type and are told apart by the
        /// numbers 8 and 10; both are decoded with OptionalbqTchAmr passed in.
        /// </summary>
        private IeBlockQualityAmrBtob bqAmrBtobDl;

        public IeBlockQualityAmrBtob OptionalbqAmrBtobDl
        {
            get {
                return bqAmrBtobDl;  }
            internal set {
                bqAmrBtobDl = value;}
        }

        private IeBlockQualityPDCH_DL_BTO bqPDCH_DL_BTO;

        public IeBlockQualityPDCH_DL_BTO OptionalbqPDCH_DL_BTO
        {
            get {
                return bqPDCH_DL_BTO;  }
            internal set {
                bqPDCH_DL_BTO = value;}
        }

        private IeBlockQualityAmrBtob bqAmrBtobUl;

        public IeBlockQualityAmrBtob OptionalbqAmrBtobUl
        {
            get {
                return bqAmrBtobUl;  }
            internal set {
                bqAmrBtobUl = value;}
        }

        private IeBlockQualityPDCH_UL_BTO bqPDCH_UL_BTO;

        public IeBlockQualityPDCH_UL_BTO OptionalbqPDCH_UL_BTO
        {
            get {
                return bqPDCH_UL_BTO;  }
            internal set {
                bqPDCH_UL_BTO = value;}
        }

        private IeBlockQualityAmrCi bqAmrCi;

        public IeBlockQualityAmrCi OptionalbqAmrCi
        {
            get {
                return bqAmrCi;  }
            internal set {
                bqAmrCi = value;}
        }

        private IeBlockQualityAmrCob bqAmrCobReqDl;

        public IeBlockQualityAmrCob OptionalbqAmrCobReqDl
        {
            get {
                return bqAmrCobReqDl;  }
            internal set {
                bqAmrCobReqDl = value;}
        }

        private IeBlockQualityAmrCob bqAmrCobComUl;

        public IeBlockQualityAmrCob OptionalbqAmrCobComUl
        {
            get {
                return bqAmrCobComUl;  }
            internal set {
                bqAmrCobComUl = value;}
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base class decodes first with the same frame, cursor and context, and the
            // optional elements are read after it.
            base.DecodeMessage(frame, cursor, context);

            Boolean decodingComplete = false;

            // Each pass tries the branches in order 1 to 14 and stops at the first match. A
            // successful branch always stores a new, non-null object before continue. Its null
            // guard then excludes it from later passes, so at most 14 passes decode something and
            // a 15th ends the loop. If Decode throws, the exception leaves this method and the
            // elements already stored remain set.
            while (!decodingComplete)
            {
                // Because of the null guard, each element is decoded at most once. If the frame
                // carries a second element with an already used number, no branch matches it, and
                // decoding stops there unless another branch passes.
                if (OptionalbqTchf == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 1))
                {
                    IeBlockQualityTchf optionalbqTchf = new IeBlockQualityTchf();
                    optionalbqTchf.Decode(frame, cursor, context); 
                    OptionalbqTchf = optionalbqTchf;;
                    // continue restarts at branch 1, so elements can appear in any order. For
                    // example, with an element for number 3 followed by one for number 1, the
                    // first pass fails branches 1 and 2 and decodes branch 3, and the second pass
                    // decodes branch 1.
                    continue;
                }
                if(OptionalbqTchh == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 2))
                {
                    IeBlockQualityTchh optionalbqTchh = new IeBlockQualityTchh();
                    optionalbqTchh.Decode(frame, cursor, context);
                    OptionalbqTchh = optionalbqTchh;;
                    continue;
                }
                if(OptionalbqSdcch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 3))
                {
                    IeBlockQualitySdcch optionalbqSdcch = new IeBlockQualitySdcch();
                    optionalbqSdcch.Decode(frame, cursor, context);
                    OptionalbqSdcch = optionalbqSdcch;;
                    continue;
                }
                if(OptionalbqPdch == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 4))
                {
                    IeBlockQualityPdch optionalbqPdch = new IeBlockQualityPdch();
                    optionalbqPdch.Decode(frame, cursor, context);
                    OptionalbqPdch = optionalbqPdch;;
                    continue;
                }
                if(OptionalbqTchAmr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 5))
                {
                    IeBlockQualityTchAmr optionalbqTchAmr = new IeBlockQualityTchAmr();
                    optionalbqTchAmr.Decode(frame, cursor, context);
                    OptionalbqTchAmr = optionalbqTchAmr;;
                    continue;
                }
                if(OptionalbqAmrCobDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 6))
                {
                    IeBlockQualityAmrCob optionalbqAmrCobDl = new IeBlockQualityAmrCob();
                    optionalbqAmrCobDl.Decode(frame, cursor, context);
                    OptionalbqAmrCobDl = optionalbqAmrCobDl;;
                    continue;
                }
                if(OptionalbqAmrCobUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 7))
                {
                    IeBlockQualityAmrCob optionalbqAmrCobUl = new IeBlockQualityAmrCob();
                    optionalbqAmrCobUl.Decode(frame, cursor, context);
                    OptionalbqAmrCobUl = optionalbqAmrCobUl;;
                    continue;
                }
                if(OptionalbqAmrBtobDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 8))
                {
                    IeBlockQualityAmrBtob optionalbqAmrBtobDl = new IeBlockQualityAmrBtob();
                    // OptionalbqTchAmr is passed as it is now. It is null if the number 5 element
                    // is absent or comes later in the frame than this one.
                    optionalbqAmrBtobDl.Decode(frame, cursor, context,OptionalbqTchAmr);
                    OptionalbqAmrBtobDl = optionalbqAmrBtobDl;;
                    continue;
                }
                if(OptionalbqPDCH_DL_BTO == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 9))
                {
                    IeBlockQualityPDCH_DL_BTO optionalbqPDCH_DL_BTO = new IeBlockQualityPDCH_DL_BTO();
                    optionalbqPDCH_DL_BTO.Decode(frame, cursor, context);
                    OptionalbqPDCH_DL_BTO = optionalbqPDCH_DL_BTO;;
                    continue;
                }
                if(OptionalbqAmrBtobUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 10))
                {
                    IeBlockQualityAmrBtob optionalbqAmrBtobUl = new IeBlockQualityAmrBtob();
                    // As for the Dl variant, this receives OptionalbqTchAmr only if the number 5
                    // element came earlier in the frame; otherwise it receives null.
                    optionalbqAmrBtobUl.Decode(frame, cursor, context,OptionalbqTchAmr);
                    OptionalbqAmrBtobUl = optionalbqAmrBtobUl;;
                    continue;
                }
                if(OptionalbqPDCH_UL_BTO == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 11))
                {
                    IeBlockQualityPDCH_UL_BTO optionalbqPDCH_UL_BTO = new IeBlockQualityPDCH_UL_BTO();
                    optionalbqPDCH_UL_BTO.Decode(frame, cursor, context);
                    OptionalbqPDCH_UL_BTO = optionalbqPDCH_UL_BTO;;
                    continue;
                }
                if(OptionalbqAmrCi == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 12))
                {
                    IeBlockQualityAmrCi optionalbqAmrCi = new IeBlockQualityAmrCi();
                    optionalbqAmrCi.Decode(frame, cursor, context);
                    OptionalbqAmrCi = optionalbqAmrCi;;
                    continue;
                }
                if(OptionalbqAmrCobReqDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 13))
                {
                    IeBlockQualityAmrCob optionalbqAmrCobReqDl = new IeBlockQualityAmrCob();
                    optionalbqAmrCobReqDl.Decode(frame, cursor, context);
                    OptionalbqAmrCobReqDl = optionalbqAmrCobReqDl;;
                    continue;
                }
                if(OptionalbqAmrCobComUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x8, 14))
                {
                    IeBlockQualityAmrCob optionalbqAmrCobComUl = new IeBlockQualityAmrCob();
                    optionalbqAmrCobComUl.Decode(frame, cursor, context);
                    OptionalbqAmrCobComUl = optionalbqAmrCobComUl;;
                    continue;
                }
                // Reached only when a whole pass matches no branch. Elements already decoded stay
                // set, and any data left after the cursor is not read by this method.
                decodingComplete = true;
            }
        }
    }

}
