#region Using Directives
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeActiveSetArraySkip
    {
        #region Properties
        // Gets and sets ActiveSet
        public ReadOnlyCollection<ActiveSetElement> ActiveSet
        {
            get
            {
                if (m_activeSet == null)
                    m_activeSet = new ReadOnlyCollection<ActiveSetElement>(new List<ActiveSetElement>());
                return m_activeSet;
            }
            internal set { m_activeSet = value; }
        }
        private ReadOnlyCollection<ActiveSetElement> m_activeSet;

        #endregion Properties


        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
        {
            List<ActiveSetElement> activeSetList = new List<ActiveSetElement>(6 - NUM_PILOTS <= 6 ? 6 - NUM_PILOTS : 6);
            for (int index = 0; index < 6; index++)
            {
                if (index < 6 - NUM_PILOTS)
                {
                    ActiveSetElement element = new ActiveSetElement();
                    element.Decode(frame, cursor, context);
                    activeSetList.Add(element);
                }
                else
                    break;
            }

            ActiveSet = new ReadOnlyCollection<ActiveSetElement>(activeSetList);
        }
        #endregion

        // Represents an element within the composite IE
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class ActiveSetElement
        {
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Move the cursor past the element, which does not need to be decoded
                cursor.Move(120);
            }
            #endregion
        }
        
    }
}
