using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePSIS_SiMessageListStruct
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePSIS_SiMessageListStruct
    {
        private ReadOnlyCollection<MessageListElement> m_messageList;
        
        /// <summary>
        /// Gets the MessageListElement, which is a custom class
        /// </summary>
        public ReadOnlyCollection<MessageListElement> MessageList
        {
            get{
                if(m_messageList == null)
                {
                  m_messageList = new ReadOnlyCollection<MessageListElement>(new List<MessageListElement>());
                }
                return m_messageList;
            }
            internal set{ m_messageList = value;}
        }
        
        /// <summary>
        /// Gets the ADDITIONAL_MSG_TYPE
        /// </summary>
        public byte ADDITIONAL_MSG_TYPE{get;internal set;}
        
        /// <summary>
        /// Decodes the IePSIS_SiMessageListStruct from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<MessageListElement> messageList = new List<MessageListElement>(16);
            for(int messageListIter1 = 0; messageListIter1 < 16; messageListIter1++)
            {
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1 || cursor.BitsLeft <= 10)
                {
                    break; //termination condition
                }
                MessageListElement messageList1 = new MessageListElement();
                messageList1.Decode(frame, cursor, context);
                messageList.Add(messageList1);
            }
            MessageList = new ReadOnlyCollection<MessageListElement>(messageList);
            ADDITIONAL_MSG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        /// <summary>
        /// Gets the MessageListElement
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class MessageListElement
        {        
            /// <summary>
            /// Gets the SI_MESSAGE_TYPE
            /// </summary>
            public byte SI_MESSAGE_TYPE{get;internal set;}
            
            /// <summary>
            /// Gets the MESS_REC
            /// </summary>
            public byte MESS_REC{get;internal set;}
            
            /// <summary>
            /// Gets the TagPART, which is a custom class
            /// </summary>
            public TagPART OptionalPART{get;internal set;}
            
            /// <summary>
            /// Gets the TagCOMPLETE, which is a custom class
            /// </summary>
            public TagCOMPLETE OptionalCOMPLETE{get;internal set;}
            
            /// <summary>
            /// Decodes the MessageListElement from the specified frame
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            
                SI_MESSAGE_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MESS_REC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                if(MESS_REC == 2)
                {
                    TagPART tPART = new TagPART();
                    tPART.Decode(frame, cursor, context);
                    OptionalPART = tPART;
                }
                if(MESS_REC == 3)
                {
                    TagCOMPLETE tCOMPLETE = new TagCOMPLETE();
                    tCOMPLETE.Decode(frame, cursor, context);
                    OptionalCOMPLETE = tCOMPLETE;
                }
            }
            /// <summary>
            /// Gets the TagPART
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagPART
            {        
                private ReadOnlyCollection<byte> m_instanceBitmap;
                
                /// <summary>
                /// Gets the SIX_CHANGE_MARK
                /// </summary>
                public byte SIX_CHANGE_MARK{get;internal set;}
                
                /// <summary>
                /// Gets the SIX_COUNT
                /// </summary>
                public byte SIX_COUNT{get;internal set;}
                
                /// <summary>
                /// Gets the InstanceBitmap
                /// </summary>
                public ReadOnlyCollection<byte> InstanceBitmap
                {
                    get{
                        if(m_instanceBitmap == null)
                        {
                          m_instanceBitmap = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return m_instanceBitmap;
                    }
                    internal set{ m_instanceBitmap = value;}
                }
                
                /// <summary>
                /// Decodes the PART from the specified frame
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                
                    SIX_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    SIX_COUNT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    List<byte> instanceBitmap = new List<byte>((SIX_COUNT + 1 <= 17? SIX_COUNT + 1: 17));
                    for(int instanceBitmapIter1 = 0; instanceBitmapIter1 < 17; instanceBitmapIter1++)
                    {
                        if(instanceBitmapIter1 >= (SIX_COUNT + 1))
                        {
                            break; //termination condition
                        }
                        instanceBitmap.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    InstanceBitmap = new ReadOnlyCollection<byte>(instanceBitmap);
                }
            }
            /// <summary>
            /// Gets the TagCOMPLETE
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagCOMPLETE
            {        
                /// <summary>
                /// Gets the SIX_CHANGE_MARK
                /// </summary>
                public byte SIX_CHANGE_MARK{get;internal set;}
                
                /// <summary>
                /// Decodes the COMPLETE from the specified frame
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                
                    SIX_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                
                }
            }
        }
    }
    #pragma warning restore 1591
}
