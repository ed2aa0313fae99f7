using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeAsn1PerUnknownExtensionAddition.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsn1PerUnknownExtensionAddition
    {
        /// <summary>
        /// OptionalUnsupportedItems property
        /// </summary>
        private ReadOnlyCollection<IeUnknownExtensionAdditionItem> m_optionalUnsupportedItems;
        /// <summary>
        /// OptionalUnsupportedItems get/set
        /// </summary>
        public ReadOnlyCollection<IeUnknownExtensionAdditionItem> OptionalUnsupportedItems
        {
            get
            {
                return this.m_optionalUnsupportedItems;
            }
            internal set
            {
                this.m_optionalUnsupportedItems = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        /// <param name="bitmap">bitmap.</param>
        /// <param name="startIndex">startIndex.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeAsn1OptionalBitmap bitmap, int startIndex)
        {
            int presentCount = 0;
            for (int i = startIndex; i < bitmap.Bitmap.Count; i++)
            {
                if (bitmap.Bitmap[i] != 0)
                {
                    presentCount++;
                }
            }
            if (presentCount > 0)
            {
                List<IeUnknownExtensionAdditionItem> list = new List<IeUnknownExtensionAdditionItem>();
                for (int j = 0; j < presentCount; j++)
                {
                    IeUnknownExtensionAdditionItem ieUnknownExtensionAdditionItem = new IeUnknownExtensionAdditionItem();
                    ieUnknownExtensionAdditionItem.Decode(frame, cursor, context);
                    list.Add(ieUnknownExtensionAdditionItem);
                }
                this.OptionalUnsupportedItems = list.AsReadOnly();
            }
        }
    }
}
