using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Decoder for log packet 0x4314: HSDPA HS Decode Status Version 2</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0x4314)]
    [ParentMessageAttribute(0x4214, typeof(QualcommWcdmaLogrecordMessage))]
    [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HSDPA HS Decode Status ver 3")]
    public class QualcommHsdpaHsDecodeStatusLogPacketVersion2 : QualcommWcdmaLogrecordMessage
    {
        private IeHsdpaHsDecodeStatusContentsPreEdition3 _contents;
        /// <summary>Get the contents of this log packet</summary>
        public IeHsdpaHsDecodeStatusContentsPreEdition3 Contents
        {
            get { return _contents; }
            internal set { _contents = value; }
        }
        
		/// <exclude/>
		protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommHsdpaHsDecodeStatusLogPacketVersion2 ) );
		}

		/// <exclude/>
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new QualcommHsdpaHsDecodeStatusLogPacketVersion2( identity, data );
		}

		/// <summary> Initializes a new instance of this class, passing its creation along
		/// to its base class which has an effect on the entire hierachy of classes inbetween.
		/// Also see PropagateParentReferences</summary>
		/// <param name="identity">Explicit identity of this class</param>
		/// <param name="data">Reference to Frame object that this message was created from</param>
		/// <see cref="NORRIRA.Decoder.Framework.Message.CreatePayloadMessage"/>
		protected QualcommHsdpaHsDecodeStatusLogPacketVersion2( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
        }

        /// <exclude />
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage(frame, cursor, context);

            IeHsdpaHsDecodeStatusContentsPreEdition3 contents = new IeHsdpaHsDecodeStatusContentsPreEdition3();
            contents.Decode(frame, cursor, context, 0x4214);
            this.Contents = contents;
        }
	}
}
