/*
 * Decodes the DM HSPA item refresh request body that follows the shared Quavilor header. The
 * framework identifies the frame, builds the instance through CreateMessage and then calls
 * DecodeMessage. DecodeMessage reads a timestamp, a one-byte item count and, for counts 1 to 254,
 * a list of HSPA item identifiers kept in the nested TagItems. Every read takes the same cursor,
 * so the fields must be decoded in this order: base part, timestamp, count, items. Properties have
 * internal setters, so outside code sees only what decoding filled in.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using System.Text;
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// DM HSPA item refresh request
    /// </summary>
    [ParentMessage(new byte[] { 0, 66 }, typeof(QuavilorMessage)), Message(MessageIdentity.QuavilorClient_DmHspaItemRefreshRequest)]
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute("DM HSPA Item Refresh Request")]
    public class QuavilorDmHspaItemRefreshRequest : QuavilorMessage
    {
        #region Overriden functions
        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.IdentifyMessage(HierarchyManager, Cursor, Frame, MessageIdentificationContext)" />
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Passes this class's type to the framework so that a matching frame becomes a
            // QuavilorDmHspaItemRefreshRequest.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmHspaItemRefreshRequest));
        }

        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.CreateMessage(MessageIdentity, Frame)" />
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Builds an instance whose fields are still empty; they are filled only when
            // DecodeMessage runs.
            return new QuavilorDmHspaItemRefreshRequest(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        protected QuavilorDmHspaItemRefreshRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        private IeTimestamp dmHspaItemRefreshRequesttimestamp;
                /// <summary>
        /// IeTimestamp 
        /// </summary>
        public IeTimestamp timestamp 
        {
             get { return dmHspaItemRefreshRequesttimestamp; }
             internal set { dmHspaItemRefreshRequesttimestamp = value ;}
        }
        private byte dmHspaItemRefreshRequestnumItem;
                /// <summary>
        /// Number of items 
        /// </summary>
        public byte NumItem 
        {
             get { return dmHspaItemRefreshRequestnumItem; }
             internal set { dmHspaItemRefreshRequestnumItem = value ;}
        }
        private TagItems dmHspaItemRefreshRequestOptionalItems;
        /// <summary>
        /// HSPA items
        /// </summary>
        public TagItems OptionalItems 
        {
             get { return dmHspaItemRefreshRequestOptionalItems; }
             internal set { dmHspaItemRefreshRequestOptionalItems = value ;}
        }
        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" />
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The inherited part is decoded first, so the fields below are read after it on the
            // shared cursor.
            base.DecodeMessage(frame, cursor,context);

             timestamp = new IeTimestamp();
             timestamp.Decode(frame, cursor, context);

             // The single count byte also sets how many identifiers TagItems reads.
             NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
             // Counts of 0 and 255 read no items and leave OptionalItems null, so readers of this
             // message must check it before use.
             if (NumItem>0 && NumItem<255)
             {
                var OptionalItemsTemp = new TagItems();
                OptionalItemsTemp.Decode(frame, cursor, context,NumItem);
                 // The property is set only after Decode returns, so an exception during item
                 // decoding leaves OptionalItems unassigned rather than half filled.
                 OptionalItems = OptionalItemsTemp;
             }
        }
        #endregion

        #region Nested Type: TagItems
        /// <summary>
        /// HSPA items
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagItems
        {
            /// <summary>
            /// Stays null until Decode assigns it or the getter first replaces it with an empty
            /// list.
            /// </summary>
            private System.Collections.ObjectModel.ReadOnlyCollection<HspaItemId> m_hspaItems;

            #region Accessors
            /// <summary>
 /// HSPA items
 /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<HspaItemId> HspaItems 
            {
                // Substitutes an empty read-only list on first access, so HspaItems never returns
                // null, even when Decode was not called.
                get { if(m_hspaItems == null) m_hspaItems = new System.Collections.ObjectModel.ReadOnlyCollection<HspaItemId>(new List<HspaItemId>()); return m_hspaItems; }
                internal set { m_hspaItems = value; }
            }
            #endregion

            /// <summary>
            /// Decode method
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumItem)
            {
            	Int32 temp;
                if (NumItem > 256)
                    temp = 256;
                else
                    temp = NumItem;
				// Capacity is the item count, so adding every item needs no regrowth.
				List<HspaItemId> hspaItem = new List<HspaItemId>(temp);
				// Runs NumItem times; for example, a count of 3 reads three identifiers in wire
				// order.
				for (int i = 0; (i < 256) && (i < NumItem); i++)
				{
	            	// Each identifier is a big-endian read with width argument 8, cast through int
	            	// to HspaItemId; a C# enum cast keeps values that match no named member.
	            	int hspaItemsTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
	            	hspaItem.Add((HspaItemId)hspaItemsTemp);
				}
				// The list is local to this call, so the read-only wrapper leaves callers no way
				// to change the decoded items.
				HspaItems = new System.Collections.ObjectModel.ReadOnlyCollection<HspaItemId>(hspaItem);
            }
        }
        #endregion
    }
}
