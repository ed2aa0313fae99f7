/*
 * Holds a typed information element value and works out which integer keys can address items in
 * it. PossibleKeys checks the descriptor's shape flags and the runtime form of the value. A
 * dictionary gives its own keys, a list gives one key per position up to the defined key count,
 * and anything else falls back to the predefined keys. Value can be read only in context, and the
 * constructor sends the first value through the setter so the null rule applies from the start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EnterpriseLibrary = Microsoft.Practices.EnterpriseLibrary;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Publisher;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// TIe is the type the element is published as; TValue is the stored value type, which
    /// PossibleKeys probes at run time as IDictionary or IList.
    /// </summary>
    public abstract class InformationElement<TIe, TValue> : InformationElementBase where TIe : Domain.Refinement.InformationElement
    {
        // 信息元素值
        private TValue value;

        // 可能存在的信息元素的关键字集
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context, in internal context, or with no descriptor, the iterator yields
                // nothing at all, not even the predefined keys.
                if (this.InContext && !this.InternalContext && this.Descriptor != null)
                {
                    bool success = false;
                    IDictionary dictionary;
                    IList list;

                    // 如果信息元素为多维或多个单特性访问器的非 1:1 监视信息元素，将值强制转换为字典，获取关键字集。
                    if (this.Descriptor.IsMultidimensional || this.Descriptor.HasSeveralSinglePropertyAccessorsOnly)
                    {
                        dictionary = this.value as IDictionary;
                        if (dictionary != null)
                        {
                            success = true;
                            bool isKeyObjectULL = true;
                            bool hasAnyKeyValid = false;

                            foreach (object key in dictionary.Keys)
                            {
                                hasAnyKeyValid = true;
                                // Only the first key's type is checked; once it proves to be an
                                // int, the remaining keys are cast to int directly.
                                if (isKeyObjectULL)
                                {
                                    int? intKey = key as int?;
                                    if (!intKey.HasValue)
                                    {
                                        // 如果第一个关键字不是整型，返回信息元素预定义的关键字集。
                                        foreach (int definedKey in this.AllDefinedKeys)
                                        {
                                            yield return definedKey;
                                        }
                                        // Stopping here means none of the dictionary's keys are
                                        // yielded when the first key is not an int, only the
                                        // defined keys.
                                        yield break;
                                    }
                                    isKeyObjectULL = false;
                                }
                                yield return (int)key;
                            }

                            // 如果未获得任何关键字，返回预定义的关键字集中第一个元素。
                            if (!hasAnyKeyValid)
                            {
                                Tracer.Write(TraceCategory.SystemError, TraceEventType.Information, "获取关键字集时，信息元素 {0} 的信息元素值 {1} 中不包含有效的键值", this.Descriptor.Name, this.UtcTime);
                                // An empty dictionary still yields one key; if the descriptor
                                // defines no keys, FirstOrDefault makes that key 0.
                                yield return this.Descriptor.AllDefinedKeys.FirstOrDefault();
                            }
                        }
                    }

                    // 如果信息元素的信息元素值为单多个属性访问器或多个单特性访问器的 1:1 监视信息元素， 将值强制转换为 IList，返回 0 到信息元素值的数量减一。
                    if (!success && (this.Descriptor.HasOneMultiPropertyAccessorOnly || this.Descriptor.HasSeveralSinglePropertyAccessorsOnly))
                    {
                        // Reached for a dictionary-shaped descriptor as well when the value was
                        // not an IDictionary, because HasSeveralSinglePropertyAccessorsOnly
                        // appears in both conditions.
                        list = this.value as IList;
                        if (list != null)
                        {
                            success = true;
                            bool hasAnyKeyValid = false;
                            // Positions are capped by the defined key count: a list of 5 items
                            // with 3 defined keys yields ConvertToKey(0), ConvertToKey(1) and
                            // ConvertToKey(2).
                            int count = Math.Min(list.Count, this.Descriptor.AllDefinedKeysCount);
                            for (int i = 0; i < count; i++)
                            {
                                hasAnyKeyValid = true;
                                yield return this.ConvertToKey(i);
                            }

                            // 如果未获得任何关键字，返回预定义的关键字集中第一个元素。
                            if (!hasAnyKeyValid)
                            {
                                Tracer.Write(TraceCategory.SystemError, TraceEventType.Information, "获取关键字集时，信息元素 {0} 的信息元素值 {1} 中不包含有效的键值", this.Descriptor.Name, this.UtcTime);
                                yield return this.Descriptor.AllDefinedKeys.FirstOrDefault();
                            }
                        }
                    }

                    // 如果转换失败，或者是不规则的需要关键字属性才能获取真正的信息元素项的信息元素，则关键字为预先定义的关键字集
                    if (!success)
                    {
                        foreach (int key in this.Descriptor.AllDefinedKeys)
                        {
                            yield return key;
                        }
                    }

                    yield break;
                }
            }
        }

        // 信息元素值
        public TValue Value
        {
            get
            {
                if(!this.InContext)
                    throw new InvalidOperationException("参考点为广义参考点，或未存在于给定的参考体系中，不能访问参考点信息元素值。");
                return this.value;
            }

            private set
            {
                // Null is rejected only in context, so an out-of-context element may carry a null
                // value; for a value-type TValue the check never fires.
                if(value == null && this.InContext)
                    throw new ArgumentNullException("信息元素值不能为空。");
                this.value = value;
            }
        }

        // 构造一个指定信息元素值的信息元素。
        protected InformationElement(TValue value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity) : this(value, descriptor, utcTime, providerInstanceIdentity, true)
        {
        }

        // 根据主信息元素或快照测量任务、信息元素描述和 UTC 测量时间构造一个信息元素。
        protected InformationElement(TValue value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext) : base(descriptor, utcTime, providerInstanceIdentity, inContext)
        {
            // The setter's InContext test works here because the base constructor, which runs
            // first, has already set InContext.
            this.Value = value;
        }

        internal override Type GetValueType()
        {
            return typeof(TValue);
        }
        internal override void Publish(InformationElementPublisher publisher)
        {
            // If this instance is not a TIe, the as cast passes null to the dispatcher.
            InternalPublish<TIe>(this as TIe, publisher);
        }
    }
}
