using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// HSDPA MAC HS Configuration
    /// </summary>
    [Serializable]
    [DisplayName("HSDPA MAC HS Configuration")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0x4210, typeof(QualcommWcdmaLogrecordMessage))]
    [Message(MessageIdentity.QualcommHsdpaMacHsConfiguration)]
    public class QualcommHsdpaMacHsConfigurationLogPacket : QualcommWcdmaLogrecordMessage
    {
        // Message fields.
        MacHsdpaAction macHsdpaAction;
        byte macHsdpaResetIndicator;
        byte numDFlows;
        ReadOnlyCollection<MacDFlowsElement> optionalMacDFlows;

        /// <summary>
        /// Identifies if the raw data belongs to HSDPA MAC HS Configuration
        /// message.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaMacHsConfigurationLogPacket));
        }

        /// <summary>
        /// Creates HSDPA MAC HS Configuration message.
        /// <param name="identity">MessageIdentity</param>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaMacHsConfigurationLogPacket(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="QualcommHsdpaMacHsConfigurationLogPacket"/> class.
        /// </summary>
        /// <param name="identity">
        /// <see cref="NORRIRA.IdentityRepository.MessageIdentity"/> instance
        /// associated with the message.
        /// </param>
        /// <param name="data">
        /// The raw data that corresponds to a HSDPA MAC HS Configuration
        /// message.
        /// </param>
        protected QualcommHsdpaMacHsConfigurationLogPacket(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
            // No operation.
        }

        /// <summary>
        /// Gets decoded HSDPA MAC HS ACTION.
        /// </summary>
        public MacHsdpaAction MacHsdpaAction
        {
            get
            {
                return this.macHsdpaAction;
            }
            internal set
            {
                this.macHsdpaAction = value;
            }
        }

        /// <summary>
        /// Gets decoded HSDPA MAC HS Reset.
        /// </summary>
        public byte MacHsdpaResetIndicator {
            get {
                return this.macHsdpaResetIndicator;
            }
            internal set {
                this.macHsdpaResetIndicator = value;
            }
        }

        /// <summary>
        /// Gets Number of D Flows.
        /// </summary>
        public byte NumDFlows {
            get {
                return this.numDFlows;
            }
            internal set {
                this.numDFlows = value;
            }
        }

        /// <summary>
        /// Gets decoded Optional HSDPA MAC D Flows.
        /// </summary>
        public ReadOnlyCollection<MacDFlowsElement> OptionalMacDFlows
        {
            get
            {
                return this.optionalMacDFlows;
            }
            internal set
            {
                this.optionalMacDFlows = value;
            }
        }

        /// <summary>
        /// Decodes the HSDPA MAC HS Configuration message according to
        /// interface control document.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the base message first.
            base.DecodeMessage(frame, cursor, context);

            // Mac Hsdpa Action
            MacHsdpaAction = (MacHsdpaAction)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            // MacHsdpaResetIndicator
            MacHsdpaResetIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (MacHsdpaResetIndicator > 2)
            {
                context.AddRangeFaultWarning("Invalid value", this.MacHsdpaResetIndicator, "supported range [0~2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // NumDFlows
            NumDFlows = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumDFlows > 8)
            {
                context.AddRangeFaultWarning("Invalid value", this.NumDFlows, "supported range [0~8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // OptionalMacDFlows
            if (NumDFlows > 0)
            {
                int capacity = NumDFlows < 8 ? (int)NumDFlows : 8;
                List<MacDFlowsElement> tempCollection = new List<MacDFlowsElement>(capacity);
                for (int tempIterator = 0; tempIterator < 8; tempIterator++)
                {
                    if (tempIterator >= NumDFlows)
                    {
                        break;
                    }
                    MacDFlowsElement tempElement = new MacDFlowsElement();
                    // Decode the MacDFlowsElement
                    tempElement.Decode(frame, cursor, context);
                    tempCollection.Add(tempElement);
                }
                OptionalMacDFlows = new ReadOnlyCollection<MacDFlowsElement>(tempCollection);
            }
        }
        #region MacDFlowsElement
        /// <summary>
        /// MAC-d flow.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MacDFlowsElement
        {
            // Message fields.
            byte cctrCH_ID;
            byte macDFlowId;
            byte numQueues;
            byte numDlChan;
            ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1> optionalAdditionalInfo1Array;
            ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2> optionalAdditionalInfo2Array;

            /// <summary>
            /// Gets decoded HSDPA MAC CCTrCH ID.
            /// </summary>
            public byte CCTRCH_ID {
                get {
                    return this.cctrCH_ID;
                }
                internal set {
                    this.cctrCH_ID = value;
                }
            }

            /// <summary>
            /// Gets HSDPA MAC D flow ID.
            /// </summary>
            public byte MacDFlowId {
                get {
                    return this.macDFlowId;
                }
                internal set {
                    this.macDFlowId = value;
                }
            }

            /// <summary>
            /// Gets Number of queues.
            /// </summary>
            public byte NumQueues {
                get {
                    return this.numQueues;
                }
                internal set {
                    this.numQueues = value;
                }
            }

            /// <summary>
            /// Gets Number of DL physical channels.
            /// </summary>
            public byte NumDlChan {
                get {
                    return this.numDlChan;
                }
                internal set {
                    this.numDlChan = value;
                }
            }

            /// <summary>
            /// Gets decoded Optional IEQ MAC D flow additional info1.
            /// </summary>
            public ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1> OptionalAdditionalInfo1Array
            {
                get
                {
                    return this.optionalAdditionalInfo1Array;
                }
                internal set
                {
                    this.optionalAdditionalInfo1Array = value;
                }
            }

            /// <summary>
            /// Gets decoded Optional IEQ MAC D flow additional info2.
            /// </summary>
            public ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2> OptionalAdditionalInfo2Array
            {
                get
                {
                    return this.optionalAdditionalInfo2Array;
                }
                internal set
                {
                    this.optionalAdditionalInfo2Array = value;
                }
            }
            /// <summary>
            /// Decodes the DFlows according to interface control document.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // CCTrCH ID
                CCTRCH_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (CCTRCH_ID > 7)
                {
                    context.AddRangeFaultWarning("Invalid Value", this.CCTRCH_ID, "supported range [0~8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // MacDFlowId
                MacDFlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (MacDFlowId > 8)
                {
                    context.AddRangeFaultWarning("Invalid Value", this.MacDFlowId, "supported range [0~8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // NumQueues
                NumQueues = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumQueues > 8)
                {
                    context.AddRangeFaultWarning("Invalid Value", this.NumQueues, "supported range [0~8]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // NumDlChan
                NumDlChan = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (NumDlChan > 32)
                {
                    context.AddRangeFaultWarning("Invalid Value", this.NumDlChan, "supported range [0~32]", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                // OptionalAdditionalInfo1Array
                if (NumQueues > 0)
                {
                    int capcity = NumQueues < 8 ? (int)NumQueues : 8;
                    List<IeQ_MacDFlow_AdditionalInfo1> tempCollection = new List<IeQ_MacDFlow_AdditionalInfo1>(capcity);
                    for (int tempIterator = 0; tempIterator < 8; tempIterator++)
                    {
                        if (tempIterator >= NumQueues)
                        {
                            break;
                        }
                        else if (cursor.BitsLeft < 40)
                        {
                            break;
                        }
                        IeQ_MacDFlow_AdditionalInfo1 tempElement = new IeQ_MacDFlow_AdditionalInfo1();
                        // Decode the IeQ_MacDFlow_AdditionalInfo1
                        tempElement.Decode(frame, cursor, context, 0x4210, 0);
                        tempCollection.Add(tempElement);
                    }
                    OptionalAdditionalInfo1Array = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo1>(tempCollection);
                }

                // OptionalAdditionalInfo2Array
                if (NumDlChan > 0)
                {
                    int capcity = NumDlChan < 32 ? (int)NumDlChan : 32;
                    List<IeQ_MacDFlow_AdditionalInfo2> tempCollection = new List<IeQ_MacDFlow_AdditionalInfo2>(capcity);
                    for (int tempIterator = 0; tempIterator < 32; tempIterator++)
                    {
                        if (tempIterator >= NumDlChan)
                        {
                            break;
                        }
                        if (cursor.BitsLeft < 24)
                        {
                            break;
                        }
                        IeQ_MacDFlow_AdditionalInfo2 tempElement = new IeQ_MacDFlow_AdditionalInfo2();
                        // Decode the IeQ_MacDFlow_AdditionalInfo2
                        tempElement.Decode(frame, cursor, context);
                        tempCollection.Add(tempElement);
                    }
                    OptionalAdditionalInfo2Array = new ReadOnlyCollection<IeQ_MacDFlow_AdditionalInfo2>(tempCollection);
                }
            }
        }
        #endregion

    }
}
