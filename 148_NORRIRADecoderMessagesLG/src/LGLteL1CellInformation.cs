/*
 * Decodes the LTE L1 cell information log message into a fixed list of 32 cell info items. The
 * framework reaches the class through the static IdentifyMessage and CreateMessage hooks, then
 * calls DecodeMessage, which leaves the header to the base class. DecodeMessage reads each item in
 * turn from the shared cursor and publishes the list through CellInfo.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdentityRepository;

    [MessageAttribute((MessageIdentity)43808) ,
	ParentMessage(45057, typeof(LGLogMessage)) ,
	Serializable ,
	System.ComponentModel.DisplayName("LTE L1 Cell Information") ,
	System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteL1CellInformation : LGLogMessage
    {
        /// <summary>
        /// Stays null until DecodeMessage assigns it or CellInfo is first read.
        /// </summary>
        private global::System.Collections.ObjectModel.ReadOnlyCollection<IeL1CellInfoItem> m_cellInfo;

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager,
                    Cursor cursor, 
                    Frame data, 
                    MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1CellInformation));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            /// Returns new instance
            return new LGLteL1CellInformation(identity, data);
        }

        protected LGLteL1CellInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        #region Message Properties
        /// <summary>
        /// Cell Info
        /// </summary>
        public global::System.Collections.ObjectModel.ReadOnlyCollection<IeL1CellInfoItem> CellInfo
		{
			get
			{
				// Before decoding, callers get a cached empty collection instead of null.
				if (this.m_cellInfo == null)
					this.m_cellInfo = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeL1CellInfoItem>(new global::System.Collections.Generic.List<IeL1CellInfoItem>());
				return this.m_cellInfo;
			}
			internal set
			{
				this.m_cellInfo = value;
			}
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Invoke the base version of the method.  This will update the
            // message size by including the header.
			base.DecodeMessage(frame, cursor, context);
			
			// The count of 32 is fixed in code, not read from the frame, so a successful decode
			// always yields exactly 32 items. Each item's Decode continues from where the previous
			// one left the shared cursor.
			System.Collections.Generic.List<IeL1CellInfoItem> temp_CellInfo=new System.Collections.Generic.List<IeL1CellInfoItem>(32);
			for(int i = 0; i < 32; i += 1) {
				IeL1CellInfoItem temp_CellInfo_item= new IeL1CellInfoItem();
				temp_CellInfo_item.Decode(frame, cursor, context);
				temp_CellInfo.Add(temp_CellInfo_item);
			}
				// Wrapping the local list keeps callers from adding or removing items.
				this.CellInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeL1CellInfoItem>(temp_CellInfo);
        }
    }
}
