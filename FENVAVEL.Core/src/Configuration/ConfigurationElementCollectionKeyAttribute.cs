using System;

namespace FENVAVEL.Core.Configuration
{
    /// <summary>
    /// Attribute used to control <see cref="ConfigurationElementCollection{T}"/> XML serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ConfigurationElementCollectionKeyAttribute: Attribute
    {
        /// <summary>
        /// Defines the item's property which is used to identify an item inside this collection.
        /// </summary>
        /// <remarks>Have to be a value type.</remarks>
        public ConfigurationElementCollectionKeyAttribute()
        {
        }
    }
}
