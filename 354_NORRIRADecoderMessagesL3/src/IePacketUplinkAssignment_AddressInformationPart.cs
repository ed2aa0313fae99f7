namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IePacketUplinkAssignment_AddressInformationPart - Class representation.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePacketUplinkAssignment_AddressInformationPart
    {
        /// <summary>
        /// Gets the value of OptionalTFI
        /// </summary>
        public IeGlobalTFI OptionalTFI
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalTlli
        /// </summary>
        public IeTlli OptionalTlli
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalTQI
        /// </summary>
        public TagTQI OptionalTQI
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of OptionalReqRef
        /// </summary>
        public IePacketRequestReference OptionalReqRef
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of MsgEscapeFlag
        /// </summary>
        public byte MsgEscapeFlag
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of Optionalnormal
        /// </summary>
        public IePacketUplinkAssignment_NonDistPart_Normal Optionalnormal
        {
            get;
            internal set;
        }


        /// <summary>
        /// Gets the value of Optionalegprs
        /// </summary>
        public IePacketUplinkAssignment_NonDistPart_EGPRS Optionalegprs
        {
            get;
            internal set;
        }


        /// <summary>
        /// Decode IePacketUplinkAssignment_AddressInformationPart message from the given data frame
        /// </summary>
        /// <param name="frame">The frame as source for decode</param>
        /// <param name="cursor">Decode start positition in the given frame</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 0)
            {
                IeGlobalTFI L_OptionalTFI = new IeGlobalTFI();
                L_OptionalTFI.Decode(frame, cursor, context);
                OptionalTFI = L_OptionalTFI;
            }
            else if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 0)
            {
                IeTlli L_OptionalTlli = new IeTlli();
                L_OptionalTlli.Decode(frame, cursor, context);
                OptionalTlli = L_OptionalTlli;
            }
            else if (DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1) == 0)
            {
                TagTQI L_OptionalTQI = new TagTQI();
                L_OptionalTQI.Decode(frame, cursor, context);
                OptionalTQI = L_OptionalTQI;
            }
            else
            {
                IePacketRequestReference L_OptionalReqRef = new IePacketRequestReference();
                L_OptionalReqRef.Decode(frame, cursor, context);
                OptionalReqRef = L_OptionalReqRef;
            }

            MsgEscapeFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (MsgEscapeFlag == 0)
            {
                IePacketUplinkAssignment_NonDistPart_Normal L_Optionalnormal = new IePacketUplinkAssignment_NonDistPart_Normal();
                L_Optionalnormal.Decode(frame, cursor, context);
                Optionalnormal = L_Optionalnormal;
            }
            else
            {
                IePacketUplinkAssignment_NonDistPart_EGPRS L_Optionalegprs = new IePacketUplinkAssignment_NonDistPart_EGPRS();
                L_Optionalegprs.Decode(frame, cursor, context);
                Optionalegprs = L_Optionalegprs;
            }
        }


        #region Sub types
        /// <summary>
        /// TagTQI - Class representation.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTQI
        {
            /// <summary>
            /// Gets the value of TQI
            /// </summary>
            public UInt16 TQI
            {
                get;
                internal set;
            }


            /// <summary>
            /// Decode IePacketUplinkAssignment_AddressInformationPart message from the given data frame
            /// </summary>
            /// <param name="frame">The frame as source for decode</param>
            /// <param name="cursor">Decode start positition in the given frame</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TQI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
        #endregion Sub types
    }
}
