/*
 * Decodes the DM HSPA item select request body after the shared Quavilor header. Once the frame is
 * identified and constructed, DecodeMessage reads a timestamp, a one-byte item count and, for
 * counts 1 to 254, that many entries. Each entry is an HspaItemsElement holding an item identifier
 * followed by its on/off state, so every entry takes two reads. The nested TagItems owns the entry
 * list and exposes it read-only. Every read takes the same cursor, so base part, timestamp, count
 * and entries must be decoded in this order.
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
    /// DM HSPA item select request
    /// </summary>
    [ParentMessage(new byte[] { 0, 64 }, typeof(QuavilorMessage)), Message(MessageIdentity.QuavilorClient_DmHspaItemSelectRequest)]
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute("DM HSPA Item Select Request")]
    public class QuavilorDmHspaItemSelectRequest : QuavilorMessage
    {
        #region Overriden functions
        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.IdentifyMessage(HierarchyManager, Cursor, Frame, MessageIdentificationContext)" />
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Passes this class's type to the framework so that a matching frame becomes a
            // QuavilorDmHspaItemSelectRequest.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmHspaItemSelectRequest));
        }

        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.CreateMessage(MessageIdentity, Frame)" />
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Builds an instance whose fields are still empty; they are filled only when
            // DecodeMessage runs.
            return new QuavilorDmHspaItemSelectRequest(identity, data);
        }

        /// <summary>
        /// Message constructor
        /// </summary>
        protected QuavilorDmHspaItemSelectRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        private IeTimestamp dmHspaItemSelectRequesttimestamp;
                /// <summary>
        /// IeTimestamp 
        /// </summary>
        public IeTimestamp timestamp 
        {
             get { return dmHspaItemSelectRequesttimestamp; }
             internal set { dmHspaItemSelectRequesttimestamp = value ;}
        }
        private byte dmHspaItemSelectRequestnumItem;
                /// <summary>
        /// Number of items 
        /// </summary>
        public byte NumItem 
        {
             get { return dmHspaItemSelectRequestnumItem; }
             internal set { dmHspaItemSelectRequestnumItem = value ;}
        }
        private TagItems dmHspaItemSelectRequestOptionalItems;
        /// <summary>
        /// HSPA items
        /// </summary>
        public TagItems OptionalItems 
        {
             get { return dmHspaItemSelectRequestOptionalItems; }
             internal set { dmHspaItemSelectRequestOptionalItems = value ;}
        }
        /// <summary>
        /// <see cref="NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.DecodeMessage" />
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The inherited part is decoded first, so the timestamp and count are read after it on
            // the shared cursor.
            base.DecodeMessage(frame, cursor,context);

             timestamp = new IeTimestamp();
             timestamp.Decode(frame, cursor, context);

             // The count byte gives the number of entries, not bytes; each entry here spans two
             // reads.
             NumItem = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
             // Counts of 0 and 255 read no entries and leave OptionalItems null, so readers must
             // check it before use.
             if (NumItem>0 && NumItem<255)
             {
                var OptionalItemsTemp = new TagItems();
                OptionalItemsTemp.Decode(frame, cursor, context,NumItem);
                 // Set only after every entry decodes, so a failure inside TagItems.Decode leaves
                 // OptionalItems unassigned.
                 OptionalItems = OptionalItemsTemp;
             }
        }
        #endregion

        #region Nested Type: TagItems
        /// <summary>
        /// List of dm HSPA items 
        /// </summary>
	    [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagItems
        {
            /// <summary>
            /// Stays null until Decode assigns it or the getter first replaces it with an empty
            /// list.
            /// </summary>
            private System.Collections.ObjectModel.ReadOnlyCollection<HspaItemsElement> m_hspaItems;

            #region Accessors
            /// <summary>
 /// HSPA items
 /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<HspaItemsElement> HspaItems 
            {
                // Substitutes an empty read-only list on first access, so HspaItems never returns
                // null.
                get { if(m_hspaItems == null) m_hspaItems = new System.Collections.ObjectModel.ReadOnlyCollection<HspaItemsElement>(new List<HspaItemsElement>()); return m_hspaItems; }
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
				// Capacity is the entry count, so the list needs no regrowth while entries are
				// added.
				List<HspaItemsElement> hspaItems = new List<HspaItemsElement>(temp);
				// Runs NumItem times; with a count of 2 it decodes two elements, four reads in
				// all: id, state, id, state.
				for (int i = 0; (i < 256) && (i < NumItem); i++)
				{
                	HspaItemsElement hspaItemsTemp = new HspaItemsElement();
					// Each element advances the shared cursor through its own two fields before
					// the next element starts.
					hspaItemsTemp.Decode(frame, cursor, context);
                	hspaItems.Add(hspaItemsTemp);
				}
				// The list is local to this call, so wrapping it read-only leaves callers no way
				// to alter the entries.
				HspaItems = new System.Collections.ObjectModel.ReadOnlyCollection<HspaItemsElement>(hspaItems);
            }
            #region Nested Type:: HspaItemsElement
        	/// <summary>
			/// HSPA items
			/// </summary>
			[Serializable]
	        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	        public class HspaItemsElement
	        {
	            #region Accessors
	            /// <summary>
	            /// Stores the identifier exactly as decoded, including values that match no named
	            /// HspaItemId member.
	            /// </summary>
	            private HspaItemId itemIdField;
	            /// <summary>
 /// HSPA item identifier
 /// </summary>
	            public HspaItemId itemId
	            {
	                get { return itemIdField; }
	                internal set { itemIdField = value; }
	            }
	            /// <summary>
	            /// Stores the state exactly as decoded, including values other than the named OnOff
	            /// members.
	            /// </summary>
	            private OnOff onOffField;
	            /// <summary>
 /// On/off state of the HSPA item
 /// </summary>
	            public OnOff onOff
	            {
	                get { return onOffField; }
	                internal set { onOffField = value; }
	            }
	            #endregion

	            /// <summary>
	            /// Decode method
	            /// </summary>
	            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	            {
                	// The identifier comes first in each entry; it is a big-endian read with width
                	// argument 8, cast through int to HspaItemId.
                	int itemIdFieldTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                	itemId = (HspaItemId)itemIdFieldTemp;
                	// The state follows its identifier with the same read width; a C# enum cast
                	// keeps any raw number, so onOff may hold an unnamed value.
                	int onOffFieldTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                	onOff = (OnOff)onOffFieldTemp;
	            }
	        }
	        #endregion
        }
        #endregion
    }
}
