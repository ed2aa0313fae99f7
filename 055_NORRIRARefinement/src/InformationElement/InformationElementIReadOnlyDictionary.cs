/*
 * Specialises the typed element for values stored as a read-only dictionary from integer key to
 * item. Each conversion first checks context and unit convertibility, then looks up the key and
 * hands the item to a per-item converter. Derived types must supply string conversion, while
 * double and int conversion return null unless overridden. PossibleKeys is taken straight from the
 * dictionary's keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.InformationElement
{
    public abstract class InformationElementIReadOnlyDictionary<TIe, TValue>
        : InformationElement<TIe, IReadOnlyDictionary<int, TValue>>
        where TIe : Domain.Refinement.InformationElement
    {
        // 将信息元素项转换为 string 型数据
        protected abstract string ItemToString(TValue value, Unit unit);
        
        // 转换为 Double 型数据。
        public override double? ToDouble(int key, Unit unit)
        {
            // Null is returned when the element is out of context, when the unit cannot be
            // converted, or when the key is not in the dictionary, and the caller cannot tell
            // these cases apart.
            if (this.InContext && this.Descriptor.CanConvertTo(unit))
            {
                TValue item;
                // Value is not null here, because the setter rejects null in context.
                if (this.Value.TryGetValue(key, out item))
                    return ItemToDouble(item, unit);
            }
            return null;
        }

        // 转换为 Int32 型数据。
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.InContext)
            {
                return null;
            }
            if (!this.Descriptor.CanConvertTo(unit))
            {
                return null;
            }
            TValue item;
            if (this.Value.TryGetValue(key, out item))
                return ItemToInt32(item, unit);
            return null;
        }

        // 重写成 string 型数据。
        public override string ToString(int key, Unit unit)
        {
            if (this.InContext && this.Descriptor.CanConvertTo(unit))
            {
                TValue item;
                if (this.Value.TryGetValue(key, out item))
                    return ItemToString(item, unit);
            }
            // A missing key gives an empty string: with value {3: x}, ToString(4, unit) returns ""
            // while ToString(3, unit) returns ItemToString(x, unit).
            return string.Empty;
        }
        
        // 可能存在的信息元素的关键字集
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                if (!this.InContext)
                    return new Collection<int>();
                // Replaces the base class's descriptor-driven key logic, so keys follow the
                // dictionary's own enumeration, and an empty dictionary yields no keys at all.
                return this.Value.Keys;
            }
        }

        // 信息元素
        protected InformationElementIReadOnlyDictionary(
            IReadOnlyDictionary<int, TValue> value,
            InformationElementDescriptor descriptor, UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity, bool withinContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        // The in-context form that 089's dictionary bases call, as InformationElementIReadOnlyList has it.
        protected InformationElementIReadOnlyDictionary(
            IReadOnlyDictionary<int, TValue> value,
            InformationElementDescriptor descriptor, UtcTime utcTime,
            ProviderCompoundIdentity providerInstanceIdentity)
            : this(value, descriptor, utcTime, providerInstanceIdentity, true)
        {
        }

        // 将信息元素项转换为 Double 型数据
        protected virtual double? ItemToDouble(TValue value, Unit unit)
        {
            // 目前只需支持 string 和 int 数据类型
            return null;
        }

        // 将信息元素项转换为 Int32 型数据
        protected virtual int? ItemToInt32(TValue value, Unit unit) { return null; }
    }
}
