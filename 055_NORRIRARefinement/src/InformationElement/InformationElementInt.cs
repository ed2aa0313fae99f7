/*
 * Specialises the typed element for a single scalar value addressed by the one key int.MaxValue.
 * The conversions ignore their key argument and pass the whole value to abstract per-item
 * converters. The published contract wraps a delegate that converts the value with the default
 * unit.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.InformationElement
{
    public abstract class InformationElementInt<TIe, TValue> : InformationElement<TIe, TValue> where TIe : Domain.Refinement.InformationElement
    {
        // 将信息元素项转换为 Int32 型数据
        protected abstract int? ItemToInt32(TValue value, Unit unit);

        // 将信息元素项转换为 string 型数据
        protected abstract string ItemToString(TValue value, Unit unit);

        // 转换为 Int32 型数据。
        public sealed override int? ToInt32(int key, Unit unit)
        {
            if (!this.InContext || !this.Descriptor.CanConvertTo(unit))
            {
                return default(int?);
            }
            // The key is never consulted, so ToInt32(0, unit) and ToInt32(int.MaxValue, unit) give
            // the same result.
            return this.ItemToInt32(this.Value, unit);
        }

        // 重写成 string 型数据。
        public sealed override string ToString(int key, Unit unit)
        {
            if (!this.InContext || !this.Descriptor.CanConvertTo(unit))
            {
                return string.Empty;
            }
            return this.ItemToString(this.Value, unit);
        }

        // 检验关键字的有效性
        public override bool IsKeyValid(int key)
        {
            if (!this.InContext)
            {
                return false;
            }
            // Matches PossibleKeys: int.MaxValue is the only valid key, and no key is valid out of
            // context.
            return key == int.MaxValue;
        }

        // 可能存在的信息元素的关键字集
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                if (this.InContext)
                {
                    yield return int.MaxValue;
                }
            }
        }

        // 信息元素
        protected InformationElementInt(TValue value, Domain.Refinement.InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool withinContext = true) : base(value, descriptor, utcTime, providerInstanceIdentity, withinContext)
        {
        }

        // 根据当前信息元素创建用于发布的信息元素契约对象。
        protected sealed override InformationElementContract ToContract()
        {
            // The contract is given a delegate rather than a computed number, so the conversion
            // happens when the delegate is invoked, not here.
            return new InformationElementContract<int?>(this, () => ToInt32(int.MaxValue, DefaultUnit));
        }
    }
}
