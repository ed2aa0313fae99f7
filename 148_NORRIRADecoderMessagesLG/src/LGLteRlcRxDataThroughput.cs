/*
 * Decodes the LTE RLC receive throughput log message into a fixed list of five throughput items.
 * The static IdentifyMessage and CreateMessage hooks let the framework build the instance.
 * DecodeMessage then leaves the header to the base class, decodes each item in turn from the
 * shared cursor, and publishes the result through RxThroughput.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdentityRepository;

    [MessageAttribute((MessageIdentity)44057) ,
	ParentMessage(46105, typeof(LGLogMessage)) ,
	Serializable ,
	System.ComponentModel.DisplayName("LTE RLC Rx Data Throughput") ,
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteRlcRxDataThroughput : LGLogMessage
    {
        /// <summary>
        /// Null until decoded or first read through RxThroughput.
        /// </summary>
        private global::System.Collections.ObjectModel.ReadOnlyCollection<IeRlcThroughputItem> m_rxThroughput;

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager,
                    Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcRxDataThroughput));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            /// Returns new instance
            return new LGLteRlcRxDataThroughput(identity, data);
        }

        /// <summary>
        /// Nothing is decoded here; the collection is filled only by DecodeMessage.
        /// </summary>
        protected LGLteRlcRxDataThroughput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        #region Message Properties
        /// <summary>
        /// Rx Throughput
        /// </summary>
        public global::System.Collections.ObjectModel.ReadOnlyCollection<IeRlcThroughputItem> RxThroughput
		{
			get
			{
				// Reading before decode gives a cached empty collection, never null.
				if (this.m_rxThroughput == null)
					this.m_rxThroughput = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeRlcThroughputItem>(new global::System.Collections.Generic.List<IeRlcThroughputItem>());
				return this.m_rxThroughput;
			}
			internal set
			{
				this.m_rxThroughput = value;
			}
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
			base.DecodeMessage(frame, cursor, context);
			
			// Five is fixed in code rather than read from the frame, so a successful decode always
			// holds exactly five items. Each item's Decode picks up where the previous one left
			// the cursor.
			System.Collections.Generic.List<IeRlcThroughputItem> temp_RxThroughput=new System.Collections.Generic.List<IeRlcThroughputItem>(5);
			for(int i = 0; i < 5; i += 1) {
				IeRlcThroughputItem temp_RxThroughput_item= new IeRlcThroughputItem();
				temp_RxThroughput_item.Decode(frame, cursor, context);
				temp_RxThroughput.Add(temp_RxThroughput_item);
			}
				// The read-only wrapper stops callers from changing the decoded list.
				this.RxThroughput = new System.Collections.ObjectModel.ReadOnlyCollection<IeRlcThroughputItem>(temp_RxThroughput);
        }
    }
}
