using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Decoder for log packet 0x4138: UL RLC AM Statistics Ver 2</summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)0x4138)]
    [ParentMessageAttribute(0x4138, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("UL RLC AM Statistics ver 2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUlRlcAmStatisticsVersion2 : QualcommWcdmaLogrecordMessage
    {
        private IeQ_UlRlcAmStatisticsContents _contents;
        /// <summary>Get the contents of this log packet</summary>
        public IeQ_UlRlcAmStatisticsContents contents
        {
            get { return _contents; }
            internal set { _contents = value; }
        }
        
		/// <exclude/>
		[SuppressMessage( "Microsoft.Performance", "CA1804:RemoveUnusedLocals" )]
		protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommUlRlcAmStatisticsVersion2 ) );
		}

		/// <exclude/>
		protected static new Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new QualcommUlRlcAmStatisticsVersion2( identity, data );
		}

		/// <summary> Initializes a new instance of this class, passing its creation along
		/// to its base class which has an effect on the entire hierachy of classes inbetween.
		/// Also see PropagateParentReferences</summary>
		/// <param name="identity">Explicit identity of this class</param>
		/// <param name="data">Reference to Frame object that this message was created from</param>
		/// <see cref="NORRIRA.Decoder.Framework.Message.CreatePayloadMessage"/>
		protected QualcommUlRlcAmStatisticsVersion2( MessageIdentity identity, Frame data ) : base( identity, data ) {}

        /// <exclude/>
        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            base.DecodeMessage( frame, cursor, context );

            IeQ_UlRlcAmStatisticsContents contents = new IeQ_UlRlcAmStatisticsContents();
            contents.Decode( frame, cursor, context, 0x4138 );
            this.contents = contents;
        }	
	}
}
