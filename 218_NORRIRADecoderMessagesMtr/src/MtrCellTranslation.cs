namespace NORRIRA.Decoder.Messages.Mtr
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    #endregion

    [Serializable]
    [DisplayName("Cell Translation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(3, typeof(MtrRecord))]
    [Message(MessageIdentity.CELLTRANSLATION)]
    public class MtrCellTranslation : MtrRecord
    {
        private ReadOnlyCollection<IeCellPointerWithPribenia> m_cellPointers;
        private UInt16 uint16CellCount;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrCellTranslation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MtrCellTranslation(identity, data);
        }

        protected MtrCellTranslation(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        public UInt16 CellCount
        {
            get { return uint16CellCount; }
            internal set { uint16CellCount = value; }
        }

        public ReadOnlyCollection<IeCellPointerWithPribenia> CellPointers
        {
            get { return m_cellPointers ?? (m_cellPointers = new ReadOnlyCollection<IeCellPointerWithPribenia>(new List<IeCellPointerWithPribenia>())); }
            internal set { m_cellPointers = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.Move(8);

            CellCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<IeCellPointerWithPribenia> list;

            cursor.PushBitLimit(576);
            try
            {
                {
                    Int32 num2;
                    if (CellCount > 65536)
                    {
                        num2 = 65536;
                    }
                    else
                    {
                        num2 = CellCount;
                    }

                    list = new List<IeCellPointerWithPribenia>(num2);
                    int num3 = 0;

                    while (((num3 < 65536) && (num3 < CellCount)))
                    {
                        IeCellPointerWithPribenia item = new IeCellPointerWithPribenia();
                        item.Decode(frame, cursor, context, MtrFileRevision);
                        list.Add(item);
                        num3++;
                    }
                }

                CellPointers = new ReadOnlyCollection<IeCellPointerWithPribenia>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
