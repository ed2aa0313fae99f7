/*
 * Decodes a list of PLMN identities whose length is given by the caller, not read from the frame.
 * IePlmnList.Decode runs PlmnListElement.Decode once per entry, and each element decodes an
 * IePlmnIdentity and then skips 8 bits. The results are published as a read-only collection, and
 * the getter returns an empty collection instead of null before any decode.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [
    Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)")    ]
    public class IePlmnList
    {
        private ReadOnlyCollection<PlmnListElement> m_plmnList;

        public ReadOnlyCollection<PlmnListElement> PlmnList
        {
            get
            {   
				if (m_plmnList == null)
					m_plmnList = new ReadOnlyCollection<PlmnListElement>(new List<PlmnListElement>());
				return m_plmnList; 
            }
            internal set 
            { 
				m_plmnList = value; 
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfPlmnInList)
        {
			// The count is a byte, at most 255, so the 256 bound never applies: a count of 3 gives
			// capacity 3 and three loop passes.
			int capacity = NumberOfPlmnInList > 256 ? 256 : NumberOfPlmnInList;
			List<PlmnListElement> theList = new List<PlmnListElement>(capacity);
			int v = 0;
			// A count of zero decodes nothing, leaves the cursor where it was and stores an empty
			// list.
			while (v < 256 && v < NumberOfPlmnInList)
			{
				v += 1;
				PlmnListElement item = new PlmnListElement();
				item.Decode(frame, cursor, context);
				theList.Add(item);
			}
			this.PlmnList = new ReadOnlyCollection<PlmnListElement>(theList);
        }

        [
        Serializable,
        GeneratedCode("EMPSL", "2.0 (C#.NET)")        ]
        public class PlmnListElement
        {
            private IePlmnIdentity m_item;

            public IePlmnIdentity Item
            {
                get { return m_item; }
                internal set { m_item = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePlmnIdentity tempIe0 = new IePlmnIdentity();
				tempIe0.Decode(frame, cursor, context);
				this.Item = tempIe0;
				// After the identity, 8 bits are skipped, so each element uses the identity's bits
				// plus one byte before the next element starts.
				cursor.Move(8);
            }
        }
    }
}
