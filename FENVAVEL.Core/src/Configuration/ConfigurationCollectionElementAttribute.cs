using System;

namespace FENVAVEL.Core.Configuration
{
    /// <summary>
    /// Attribute used to control <see cref="ConfigurationElementCollection{T}"/> XML serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ConfigurationCollectionElementAttribute : Attribute
    {
        /// <summary>
        /// Specify this collection serialization wrapper tag name.
        /// </summary>
        /// <param name="Name">Name of this collection tag name.</param>
        public ConfigurationCollectionElementAttribute(string Name)
        {
            this.Name = Name;
        }
        /// <summary>
        /// Read by ConfigurationElementCollection&lt;T&gt;; a non-empty Name becomes the element
        /// tag and switches that collection to BasicMap.
        /// </summary>
        public string Name { get; set; }
    }
}
