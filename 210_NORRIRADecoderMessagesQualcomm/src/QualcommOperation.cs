using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(MessageIdentity.QualcommOperation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Operations")]
    [ParentMessage(0x73, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    public class QualcommOperation : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message IdentifyMessage(Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommOperation));
        }

        /// <summary>
        /// This method is used internally by the message factory and should not be called from other
        /// classes. 
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommOperation(identity, data);
        }

        /// <summary>
        /// Constructor used by subclasses to create messages.
        /// </summary>
        protected QualcommOperation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Fields

        private uint mOperation;
        private uint mStatus;
        private TagDisableLoggingService mDisableLoggingService;
        private TagRetreiveLoggingId mRetreiveLoggingId;
        private TagReserved mReserved;
        private TagSetLogMask mSetLogMask;
        private TagGetLogMask mGetLogMask;
        private IeQualCommDummyIe mError;
        #endregion

        public uint Operation
        {
            get { return mOperation; }
            internal set
            {
                mOperation = value;
            }

        }

        public uint Status
        {
            get { return mStatus; }
            internal set
            {
                mStatus = value;
            }

        }

        public TagDisableLoggingService OptionalDisableLoggingService
        {
            get { return mDisableLoggingService; }
            internal set
            {
                mDisableLoggingService = value;
            }
        }

        public TagRetreiveLoggingId OptionalRetreiveLoggingId
        {
            get { return mRetreiveLoggingId; }
            internal set
            {
                mRetreiveLoggingId = value;
            }
        }

        public TagReserved OptionalReserved
        {
            get { return mReserved; }
            internal set
            {
                mReserved = value;
            }
        }

        public TagSetLogMask OptionalSetLogMask
        {
            get { return mSetLogMask; }
            internal set
            {
                mSetLogMask = value;
            }
        }

        public TagGetLogMask OptionalGetLogMask
        {
            get { return mGetLogMask; }
            internal set
            {
                mGetLogMask = value;
            }
        }

        public IeQualCommDummyIe OptionalError
        {
            get { return mError; }
            internal set
            {
                mError = value;
            }
        }

        /// <summary>
        /// Method to decode a DataFrame into a NORRIRA Investigation message. The passed cursor will be 
        /// positioned at the start of this message and must be left at the end of this message.
        /// Method is intended only for internal use.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


             cursor.Move(24); 

             Operation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (unchecked((uint)Operation) > unchecked((uint)4))
            { /*warning please don't remove this line*/;
                context.AddRangeFaultWarning("Operation value is Out of defined range", (object)Operation, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
            }

            switch (Operation)
            {
                case 0:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        TagDisableLoggingService tagP2;
                        tagP2 = new TagDisableLoggingService();

                        tagP2.Decode(frame, cursor, context);
                         OptionalDisableLoggingService = tagP2; 
                 }
                    break;

                case 1:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        TagRetreiveLoggingId tagP3;
                        tagP3 = new TagRetreiveLoggingId();

                        tagP3.Decode(frame, cursor, context);
                         OptionalRetreiveLoggingId = tagP3; 
                 }
                    break;

                case 2:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        TagReserved tagP4;
                        tagP4 = new TagReserved();

                        tagP4.Decode(frame, cursor, context);
                         OptionalReserved = tagP4; 
                 }
                    break;

                case 3:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        TagSetLogMask tagP5;
                        tagP5 = new TagSetLogMask();

                        tagP5.Decode(frame, cursor, context);
                         OptionalSetLogMask = tagP5; 
                 }
                    break;

                case 4:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        TagGetLogMask tagP6;
                        tagP6 = new TagGetLogMask();

                        tagP6.Decode(frame, cursor, context);
                         OptionalGetLogMask = tagP6; 
                 }
                    break;

                default:
                    {
                         Status = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
                        if (unchecked((uint)Status) > unchecked((uint)2))
                        { /*warning please don't remove this line*/;
                            context.AddRangeFaultWarning("Status value is Out of defined range", (object)Status, "", (cursor).BitPosition - 32, (cursor).BitPosition - 1);
                        }


                        IeQualCommDummyIe tagP7;
                        tagP7 = new IeQualCommDummyIe();

                        tagP7.Decode(frame, cursor, context);
                         OptionalError = tagP7; 
                 }
                    break;

            }


        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDisableLoggingService
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRetreiveLoggingId
        {
            public IeLoggingRanges RetrieveIdRanges
            {
                get;
                internal set;
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeLoggingRanges tagP = new IeLoggingRanges();

                tagP.Decode(frame, cursor, context);
                 RetrieveIdRanges = tagP; 
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagReserved
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSetLogMask
        {
            public IeLoggingRange Range
            {
                get;
                internal set;
            }

            public IeLoggingMask Mask
            {
                get;
                internal set;
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeLoggingRange tagP1 = new IeLoggingRange();

                tagP1.Decode(frame, cursor, context);
                 Range = tagP1; 
                cursor.PushBitLimit((int)((((Range).NumItems + 7) / 8)) * 8);
                try
                {
                    IeLoggingMask tagP2 = new IeLoggingMask();

                     tagP2.Decode(frame, cursor, context, Range.EquipmentId, Range.NumItems);

                     Mask = tagP2;
                }
                finally
                {
                      cursor.PopBitLimit();
                }
             }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagGetLogMask
        {
            public IeLoggingRange Range
            {
                get;
                internal set;
            }

            public IeLoggingMask Mask
            {
                get;
                internal set;
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeLoggingRange tagP2 = new IeLoggingRange();

                tagP2.Decode(frame, cursor, context);
                 Range = tagP2; 
                cursor.PushBitLimit((int)((((Range).NumItems + 7) / 8)) * 8);
                try
                {
                    IeLoggingMask tagP4 = new IeLoggingMask();

                     tagP4.Decode(frame, cursor, context, Range.EquipmentId, Range.NumItems);

                     Mask = tagP4;
                }
                finally
                {
                      cursor.PopBitLimit();
                }
             }
        }


    }

}
