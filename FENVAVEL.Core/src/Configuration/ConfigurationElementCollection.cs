using System;
using System.Configuration;
using System.Linq;

namespace FENVAVEL.Core.Configuration
{
    
    /// <summary>
    /// Simple base class helping to implement ConfigurationElementCollection<T> for classes derived from ConfigurationElement.
    /// </summary>
    /// <remarks>&lt;T&gt; has to be derived from <see cref="ConfigurationElement"/> and has to have a <see cref="ConfigurationElementCollectionKeyAttribute"/> defined.</remarks>
    /// <typeparam name="T"></typeparam>
    public class
        ConfigurationElementCollection<T> : ConfigurationElementCollection
            where T : ConfigurationElement, new()
    {
        /// <summary>
        /// Null or empty when T has no ConfigurationCollectionElementAttribute; then the base
        /// element name and AddRemoveClearMap are used.
        /// </summary>
        readonly string elementName;

        /// <summary>
        /// Resolved once in the constructor; GetElementKey and Remove(T) read each element's key
        /// through its public getter.
        /// </summary>
        readonly System.Reflection.PropertyInfo keyProperty;

        /// <summary>
        /// Ctor required for S/Der.
        /// </summary>
        public ConfigurationElementCollection()
        {
            var thisType = typeof(T);
            
            // use the provided attribute name
            var attrsCollElement = thisType.GetCustomAttributes(typeof(ConfigurationCollectionElementAttribute),false);
            // Only an attribute declared on T itself counts, since inherit is false.
            if(attrsCollElement.Count()>0)
            {
                ConfigurationCollectionElementAttribute collElemAttr = attrsCollElement[0] as ConfigurationCollectionElementAttribute;
                if (null != collElemAttr)
                {
                    this.elementName = collElemAttr.Name;
                }
            }

            // get the property wrapped with the ConfigurationElementCollectionKeyAttribute
            var keyProperties = from  property in thisType.GetProperties()
                                    where property.GetCustomAttributes(typeof(ConfigurationElementCollectionKeyAttribute), false).Length != 0
                                    select property;

            // A T without a key property fails when the collection is built, not on the first
            // lookup.
            if (keyProperties.Count() == 0)
            {
                throw new ConfigurationErrorsException(string.Format("No key property found in ConfigurationElementCollection<{0}>", thisType.FullName));
            }

            // If several properties carry the key attribute, the first one returned by
            // GetProperties is used, and that order is not guaranteed.
            this.keyProperty = keyProperties.ElementAt(0);

            // GetGetMethod returns only a public getter, so a key property with a non-public
            // getter is rejected here.
            if (null == this.keyProperty || null == this.keyProperty.GetGetMethod())
            {
                throw new ConfigurationErrorsException(string.Format("No key property or missing get accessor in ConfigurationElementCollection<{0}>", thisType.FullName));
            }
        }

        /// <summary>
        /// Indicates whether the elements in this collection are unique or specific to a particular build or environment. 
        ///	 When reading configuration data, the elements encountered in configuration files at various levels can either 
        ///	 <strong>add</strong> to, or <strong>remove</strong> from, the collection, or <strong>clear</strong> the collection. 
        /// </summary>
        /// <remarks>
        ///     <para>An element that is added to a collection as a result of a merge of configuration files can be replaced by specifying a <strong>remove</strong> element. 
        /// An element that is added to a collection can be removed by specifying a <strong>remove</strong> element. An element included in the configuration files can be removed 
        /// during a merge by specifying a <strong>remove</strong> element. An existing collection can be cleared by specifying a <strong>clear</strong> element.</para>
        ///     <para><strong>BasicMap</strong> - The collection containing unique elements. Configuration files at any config hierarchy level can add or remove items to or from the collection.</para>
        /// </remarks>
        public override ConfigurationElementCollectionType CollectionType
        {
            // A named tag gives a BasicMap, whose items appear directly under that tag; without
            // one, the add, remove and clear form is used.
            get
            {
                if (!string.IsNullOrEmpty(this.elementName))
                {
                    return ConfigurationElementCollectionType.BasicMap;
                }
                else
                {
                    return ConfigurationElementCollectionType.AddRemoveClearMap;
                }
            }
        }
        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        /// <summary>
        /// The returned value decides uniqueness, so two elements with equal key values count as
        /// duplicates.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return this.keyProperty.GetGetMethod().Invoke(element, null);
        }

        protected override string ElementName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.elementName))
                {
                    return elementName;
                }
                else
                {
                    return base.ElementName;
                }
            }
        }
        /// <summary>
        /// Indexer to get or set items in the collection.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public T this[int index]
        {
            get { return (T)BaseGet(index); }
            set
            {
                // Replaces in place: the old item is removed first so that BaseAdd puts the new
                // one at the same position.
                if (null != BaseGet(index))
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index,value);
            }
        }

        public T this[string Name]
        {
            // Looks up by key value, so the string only matches when the key property holds
            // strings.
            get { return (T) BaseGet(Name); }
        }
        public int IndexOf(T element)
        {
            return BaseIndexOf(element);
        }

        /// <summary>
        /// Encapsulates base.BaseAdd(element).
        /// </summary>
        /// <param name="element">Item which is added to the collection.</param> 
        public void Add(T element)
        {
            BaseAdd(element);
        }
        
        /// <summary>
        /// Forces throwIfExists, so adding an element whose key is already present raises instead
        /// of replacing it.
        /// </summary>
        protected override void BaseAdd(ConfigurationElement element)
        {
            base.BaseAdd(element,true);
        }
        /// <summary>
        /// Encapsulates base.BaseRemove.
        /// </summary>
        /// <param name="element">Element to remove from collection.</param>
        public void Remove(T element)
        {
            // Elements not in the collection are ignored; removal then goes by the element's key
            // value.
            if (BaseIndexOf(element) >= 0)
            {
                BaseRemove(this.keyProperty.GetGetMethod().Invoke(element,null));
            }
        }
        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }
        /// <summary>
        /// name is compared with the key values, so it only matches when the key property holds
        /// strings.
        /// </summary>
        public void Remove(string name)
        {
            BaseRemove(name);
        }
        /// <summary>
        /// Encapsulates base.Clear.
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }
    }
}
