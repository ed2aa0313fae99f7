/*
 * Event arguments that carry an information element descriptor and a list of Characteristic<T>
 * entries. Code in this assembly sets the descriptor and adds entries, while handlers can only
 * read them.
 */
using NORRIRA.Domain.Refinement;
using System;
using System.Collections.Generic;

namespace NORRIRA.TelraRex
{
    public class CharacteristicEventArgs<T> : EventArgs where T:ValueRangeCharacteristic
    {
        List<Characteristic<T>> m_list;

        InformationElementDescriptor m_informationElementDescriptor;


        public InformationElementDescriptor Descriptor
        {
            get
            {
                return m_informationElementDescriptor;
            }
            internal set
            {
                m_informationElementDescriptor = value;
            }
        }

        public int Count
        {
            get
            {
                return m_list.Count;
            }
        }

        public IEnumerable<Characteristic<T>> Characteristics
        {
            get
            {
                // Returns the list itself, not a copy, so later Add calls show up through it, and
                // adding during an enumeration makes the enumeration throw.
                return m_list;
            }
        }

        internal void Add(Characteristic<T> characteristic)
        {
            m_list.Add(characteristic);
        }


        public CharacteristicEventArgs()
        {
            // Count is zero until Add is first called.
            m_list = new List<Characteristic<T>>();
        }
    }
}
