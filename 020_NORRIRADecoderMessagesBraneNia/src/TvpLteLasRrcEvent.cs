using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.Serializable()]    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.Tvp_LTE_LTE_LAS_RRC_EVENT)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(1034, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [System.ComponentModel.DisplayName("E-RRC Event")]

    public class TvpLteLasRrcEvent: NORRIRA.Decoder.Messages.BraneNia.TvpMessage
    {
        private IeRrcEstablishmentCause m_optionalrrcEstablishmentCause;
        private IeRrcReleaseCause_Lte m_optionalrrcReleaseCause;
        private IeRrcTimeoutIndication m_OptionalRrcTimeoutIndication;
        private IeRrcReEstablishmentCause m_optionalrrcReEstablishmentCause;
        private IeRrcCounterMaxReached m_optionalrrcCounterMaxReached;
        private IeOtherRrcEvent m_optionalotherRrcEvent;
        private IeEpsRrcInternalEvent m_optionalrrcInternalEvent;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {

            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRrcEvent));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpLteLasRrcEvent(identity, data);
        }
        protected TvpLteLasRrcEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data): base(identity, data)
        { }

        ///<summary>
        ///
        ///        This Information Element contains RrcEstablishmentCause Details
        ///    </summary>
        public IeRrcEstablishmentCause OptionalrrcEstablishmentCause
        {
            get
            {
                return m_optionalrrcEstablishmentCause;
            }

            internal set
            {
                this.m_optionalrrcEstablishmentCause = value;
            }
        }

        ///<summary>
        ///
        ///        This Information Element contains RrcReleaseCause Details
        ///    </summary>
        public IeRrcReleaseCause_Lte OptionalrrcReleaseCause
        {
           get
            {
                return m_optionalrrcReleaseCause;
            }

            internal set
            {
               
                    this.m_optionalrrcReleaseCause = value;
                
                }
            }

        ///<summary>
        ///
        ///        This Information Element contains Time Out Indication Details
        ///    </summary>
        public IeRrcTimeoutIndication OptionalRrcTimeoutIndication
        {
            get
            {
                return m_OptionalRrcTimeoutIndication;
            }

            internal set
            {
                this.m_OptionalRrcTimeoutIndication = value;
            }
        }

        ///<summary>
        ///
        ///        This Information Element contains RrcReEstablishmentCause Details
        ///    </summary>
        public IeRrcReEstablishmentCause OptionalrrcReEstablishmentCause
        {
            get
            {
                return m_optionalrrcReEstablishmentCause;
            }

            internal set
            {
                
                    this.m_optionalrrcReEstablishmentCause = value;
                
                }
            }

        ///<summary>
        ///
        ///        This Information Element contains Counter Max Reached Details
        ///    </summary>
        public IeRrcCounterMaxReached OptionalrrcCounterMaxReached
        {
            get
            {
                return m_optionalrrcCounterMaxReached;
            }

            internal set
            {
                
                    this.m_optionalrrcCounterMaxReached = value;
                
                }
            }

        ///<summary>
        ///
        ///        This Information Element contains Other RRC Event Details
        ///    </summary>
        public IeOtherRrcEvent OptionalotherRrcEvent
        {
            get
            {
                return m_optionalotherRrcEvent;
            }

            internal set
            {
                
                    this.m_optionalotherRrcEvent = value;
                
                }
            }


        ///<summary>
        ///
        ///         This Information Element contains RRC Internal Event Details
        ///     </summary>
        public IeEpsRrcInternalEvent OptionalrrcInternalEvent
        {
            get
            {
                return m_optionalrrcInternalEvent;
            }
            internal set
            {
                this.m_optionalrrcInternalEvent = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            bool xStatusFlag = false;

            while (!xStatusFlag)
            {
              if (OptionalrrcEstablishmentCause == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
              {
                   IeRrcEstablishmentCause xByteIe = new IeRrcEstablishmentCause();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalrrcEstablishmentCause = xByteIe;
              }
              else if (OptionalrrcReleaseCause == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
              {
                   IeRrcReleaseCause_Lte xByteIe = new IeRrcReleaseCause_Lte();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalrrcReleaseCause = xByteIe;
              }
              else if (OptionalRrcTimeoutIndication == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
              {
                   IeRrcTimeoutIndication xByteIe = new IeRrcTimeoutIndication();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalRrcTimeoutIndication = xByteIe;
              }
              else if (OptionalrrcReEstablishmentCause == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
              {
                   IeRrcReEstablishmentCause xByteIe = new IeRrcReEstablishmentCause();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalrrcReEstablishmentCause = xByteIe;
              }
              else if (OptionalrrcCounterMaxReached == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
              {
                   IeRrcCounterMaxReached xByteIe = new IeRrcCounterMaxReached();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalrrcCounterMaxReached = xByteIe;
              }
              else if (OptionalotherRrcEvent == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
              {
                   IeOtherRrcEvent xByteIe = new IeOtherRrcEvent();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalotherRrcEvent = xByteIe;
              }
              else if (OptionalrrcInternalEvent == null && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10))
              {
                   IeEpsRrcInternalEvent xByteIe = new IeEpsRrcInternalEvent();
                   xByteIe.Decode(frame, cursor, context);
                   OptionalrrcInternalEvent = xByteIe;
              }
              else
              {
                   xStatusFlag = true;
              }
            }
        }
    }
}
