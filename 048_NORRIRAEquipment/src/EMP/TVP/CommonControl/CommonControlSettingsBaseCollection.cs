#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.Properties;

#endregion

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Collection of all known setting that can be handled through common control messages.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class CommonControlSettingsBaseCollection :
        Collection<CommonControlSettingsBase>, ICustomTypeDescriptor
    {
        /// <summary>
        /// Is used for inernal store of ids and associated positions in the list that represents the collection.
        /// </summary>
        private Dictionary<Enum, int> m_collectionPosition;

        #region Accessors

        #region ICustomTypeDescriptor implementation

        /// <summary>
        /// Called to get a class name
        /// </summary>
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Called to get a class attributes
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Called to get a class anme
        /// </summary>
        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Called to get a class converter
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Called to get a class default event.
        /// </summary>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Called to get a class default property.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Called to get a class editor
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Called to get a class events
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Called to get a class events
        /// </summary>
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Called to get a class property owner
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// Called to get a class properties using attributes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetProperties();
        }

        /// <summary>
        /// Called to get a class properties
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            // Create a collection object to hold property descriptors
            PropertyDescriptorCollection pds =
                new PropertyDescriptorCollection(null);

            // Iterate  all CommonControlSettings and add their property attributes as properties            
            for (int i = 0; i < Count; i++)
            {
                pds.Add(new CommonControlCollectionPropertyDescriptor(this, i, typeof(CommonControlResources), this[i].GetPropertyAttributes()));
            }
            return pds;
        }

        #endregion

        #endregion

        #region Constructors and destructor.

        /// <summary>
        /// Configuration Items with ID:s.
        /// </summary>
        public CommonControlSettingsBaseCollection()
        {
            m_collectionPosition = new Dictionary<Enum, int>();
        }

        #endregion

        #region Overridden functions

        /// <summary>
        /// This function has been overridden in order get text when the value is set.
        /// This improve the look of the setting-grid.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #endregion

        #region Handling CommonControlSettingsBase-objects

        /// <summary>
        /// Add a CommonControlSettingsBase object and its function id to the internal collection.
        /// </summary>
        /// <param name="ccPropItem">CommonControlConfigItem to add.</param>
        public new void Add(CommonControlSettingsBase ccPropItem)
        {
            base.Add(ccPropItem);
            //Add to internal collection position.
            m_collectionPosition.Add(ccPropItem.FunctionId, base.IndexOf(ccPropItem));
        }

        /// <summary>
        /// Remove a CommonControlConfigItem object and it's function id from the internal collection. 
        /// </summary>
        /// <param name="ccPropItem">CommonControlConfigItem to remove.</param>
        public new void Remove(CommonControlSettingsBase ccPropItem)
        {
            base.Remove(ccPropItem);
            //Rebuild collection positions, since the following items have moved.
            m_collectionPosition.Clear();
            for (int i = 0; i < Count; i++)
            {
                m_collectionPosition[this[i].FunctionId] = i;
            }
        }

        /// <summary>
        /// Remove all CommonControlConfigItem objects and it's function id from the internal collection. 
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            //Clear internal collection position.
            m_collectionPosition.Clear();
        }

        #endregion

        #region Finding a specific plug-in
        /// <summary>
        /// Find a CAS setting by it's function id
        /// </summary>
        /// <param name="functionId">Function id of the conrtol</param>
        /// <returns>-1 for none found, placement in collection for found</returns>
        public int Find(CASFunctionId functionId)
        {
            return InternalFind(functionId);
        }

        /// <summary>
        /// Find a GAS setting by it's function id
        /// </summary>
        /// <param name="functionId">Function id of the conrtol</param>
        /// <returns>-1 for none found, placement in collection for found</returns>
        public int Find(GASFunctionId functionId)
        {
            return InternalFind(functionId);
        }

        /// <summary>
        /// Find a WAS setting by it's function id
        /// </summary>
        /// <param name="functionId">Function id of the conrtol</param>
        /// <returns>-1 for none found, placement in collection for found</returns>
        public int Find(WASFunctionId functionId)
        {
            return InternalFind(functionId);
        }

        /// <summary>
        /// Find a UAS - other setting by it's function id
        /// </summary>
        /// <param name="functionId">Function id of the conrtol</param>
        /// <returns>-1 for none found, placement in collection for found</returns>
        public int Find(UASFunctionId functionId)
        {
            return InternalFind(functionId);
        }
        #endregion

        #region Getting CommonControlSettingsBase from id

        /// <summary>
        /// Get a CAS setting by function id.
        /// </summary>
        /// <param name="functionId">Function id to find setting for.</param>
        /// <returns>CommonControlSettingsBase corresponding to given id.</returns>
        public CommonControlSettingsBase Get(CASFunctionId functionId)
        {
            int position = Find(functionId);

            if (position != -1)
            {
                return this[position];
            }
            return null;
        }

        /// <summary>
        /// Get a GAS setting by function id.
        /// </summary>
        /// <param name="functionId">Function id to find setting for.</param>
        /// <returns>CommonControlSettingsBase corresponding to given id.</returns>
        public CommonControlSettingsBase Get(GASFunctionId functionId)
        {
            int position = Find(functionId);

            if (position != -1)
            {
                return this[position];
            }
            return null;
        }

        /// <summary>
        /// Get a WAS setting by function id.
        /// </summary>
        /// <param name="functionId">Function id to find setting for.</param>
        /// <returns>CommonControlSettingsBase corresponding to given id.</returns>
        public CommonControlSettingsBase Get(WASFunctionId functionId)
        {
            int position = Find(functionId);

            if (position != -1)
            {
                return this[position];
            }
            return null;
        }

        /// <summary>
        /// Get a UAS - other setting by function id.
        /// </summary>
        /// <param name="functionId">Function id to find setting for.</param>
        /// <returns>CommonControlSettingsBase corresponding to given id.</returns>
        public CommonControlSettingsBase Get(UASFunctionId functionId)
        {
            int position = Find(functionId);

            if (position != -1)
            {
                return this[position];
            }
            return null;
        }

        /// <summary>
        /// Get a setting by common control.
        /// </summary>
        /// <param name="cc">Common control</param>
        /// <returns>Matching common control settings base</returns>
        public CommonControlSettingsBase Get(CommonControl cc)
        {
            CommonControlSettingsBase res = null;

            if (cc != null)
            {
                switch (cc.BlockId)
                {
                    case CCBlockId.BasicSystemServices:
                        if (m_collectionPosition.ContainsKey(cc.BsysFunctionId))
                        {
                            res = this[m_collectionPosition[cc.BsysFunctionId]];
                        }
                        break;
                    case CCBlockId.CAS:
                        if (m_collectionPosition.ContainsKey(cc.CasFunctionId))
                        {
                            res = this[m_collectionPosition[cc.CasFunctionId]];
                        }
                        break;
                    case CCBlockId.Datacom:
                    default:
                        throw new NotImplementedException(Parser.Name_ToString_Datacom);
                    case CCBlockId.GAS:
                        if (m_collectionPosition.ContainsKey(cc.GasFunctionId))
                        {
                            res = this[m_collectionPosition[cc.GasFunctionId]];
                        }
                        break;
                    case CCBlockId.Multimedia:
                        if (m_collectionPosition.ContainsKey(cc.MultimediaFunctionId))
                        {
                            res = this[m_collectionPosition[cc.MultimediaFunctionId]];
                        }
                        break;
                    case CCBlockId.UASOther:
                        if (m_collectionPosition.ContainsKey(cc.UasFunctionId))
                        {
                            res = this[m_collectionPosition[cc.UasFunctionId]];
                        }
                        break;
                    case CCBlockId.WAS:
                        if (m_collectionPosition.ContainsKey(cc.WasFunctionId))
                        {
                            res = this[m_collectionPosition[cc.WasFunctionId]];
                        }
                        break;
                }
            }

            return res;
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Internal method to find function in collection.
        /// </summary>
        /// <param name="functionId">Function id to find position of.</param>
        /// <returns>Position of function in collection.</returns>
        private int InternalFind(Enum functionId)
        {
            int foundNr = -1;
            if (m_collectionPosition.ContainsKey(functionId))
            {
                foundNr = m_collectionPosition[functionId];
            }
            return foundNr;
        }

        #endregion
    }
}
