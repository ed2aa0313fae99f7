using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Decode cell broadcast channel layer 2 messages.
    /// <p>This is the root message of all decoded cell broadcast channel layer 2 messages.</p>
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    /// 
    [Serializable]
    [ParentMessage(0, typeof(Layer3Message))]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBchL2Message)]
    [MessagePath("Layer 2 Messages;GSM;CBS")]
    public class CellBchL2Message : Layer3Message
    {
        /// <summary>
        /// Get the L2HEADER information element
        /// </summary>
        public IeCbchL2Header L2Header { get; private set; }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame frame_identifymessage = frame as DataFrame;
            DecoderContext decodercontext = new DecoderContext();
            IeCbchL2Header l2header = new IeCbchL2Header();
            l2header.Decode(frame_identifymessage, cursor, decodercontext);


            // Identify the CellBchL2Message and create it
            Message msg_0 = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(CellBchL2Message), context,
                                                (int)l2header.SequenceNumber);
            if (msg_0 == null)
            {
                msg_0 = DecodedMessage.InternalCreateMessage(manager, frame_identifymessage, typeof(CellBchL2Message));
            }
            return msg_0;
        }


        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new CellBchL2Message(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeCbchL2Header TempL2Header = new IeCbchL2Header();
            TempL2Header.Decode(frame, cursor, context);
            this.L2Header = TempL2Header;

        }

        protected CellBchL2Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

    }




    /// <summary>
    /// Second block of a cell broadcast mesage
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(1, typeof(CellBchL2Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Block 2")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBroadcastLayer2Block2)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class CellBroadcastLayer2Block2 : CellBchL2Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer2Block2));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer2Block2(identity, data);
        }

        protected CellBroadcastLayer2Block2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }

    /// <summary>
    /// First block of a cell broadcast mesage
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(0, typeof(CellBchL2Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Block 1")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBroadcastLayer2Block1)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class CellBroadcastLayer2Block1 : CellBchL2Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer2Block1));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer2Block1(identity, data);
        }

        protected CellBroadcastLayer2Block1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }

    /// <summary>
    /// Cell broadcast layer 3 error message
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(0, typeof(Layer3Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Layer 3 Error")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBroadcastLayer3Error)]
    [MessagePath("Error;Layer 2 Messages;CBS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class CellBroadcastLayer3Error : Layer3Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer3Error));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer3Error(identity, data);
        }

        protected CellBroadcastLayer3Error(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }





    /// <summary>
    /// Block of a cell broadcast mesage other than the first four
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(15, typeof(CellBchL2Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Block Other")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBroadcastLayer2BlockX)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class CellBroadcastLayer2BlockX : CellBchL2Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer2BlockX));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer2BlockX(identity, data);
        }

        protected CellBroadcastLayer2BlockX(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }


    /// <summary>
    /// Fourth block of a cell broadcast mesage
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(3, typeof(CellBchL2Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Block 4")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.CellBroadcastLayer2Block4)]
    public class CellBroadcastLayer2Block4 : CellBchL2Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer2Block4));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer2Block4(identity, data);
        }

        protected CellBroadcastLayer2Block4(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }

    /// <summary>
    /// Third block of a cell broadcast mesage
    /// </summary>
    /// <category>Layer 2 Messages/GSM/CBS</category>
    [Serializable]
    [ParentMessage(2, typeof(CellBchL2Message))]
    [System.ComponentModel.DisplayName("Cell Broadcast Block 3")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.CellBroadcastLayer2Block3)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class CellBroadcastLayer2Block3 : CellBchL2Message
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            var msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(CellBroadcastLayer2Block3));

            return msg;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CellBroadcastLayer2Block3(identity, data);
        }

        protected CellBroadcastLayer2Block3(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
