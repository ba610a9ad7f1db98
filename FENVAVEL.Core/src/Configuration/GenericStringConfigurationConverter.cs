using System;
using System.Reflection;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using FENVAVEL.Core.Resources;

namespace FENVAVEL.Core.Configuration
{
    /// <summary>
    /// Provides support for generic type conversion to and from strings.
    /// </summary>
    /// <typeparam name="T">String convertable class.</typeparam>
    public class GenericStringConfigurationConverter<T>: ConfigurationConverterBase
    {
        /// <summary>
        /// Public instance constructor of T taking one string, found once and reused by every
        /// ConvertFrom.
        /// </summary>
        protected ConstructorInfo Constructor;

        private GenericStringConfigurationConverter()
        {
            Type   stringTakingType   = typeof(T);
            Type[] stringTakingParams = { typeof(string) };
            Constructor = stringTakingType.GetConstructor( BindingFlags.Instance | BindingFlags.Public
                                                         , null, CallingConventions.HasThis
                                                         , stringTakingParams, null);

            // A T without a public constructor taking a single string fails here, before any
            // conversion is attempted.
            if (null == Constructor)
            {
            throw new ArgumentException(string.Format(Messages.AppropriateCtorNotFound
                                                        ,stringTakingType.AssemblyQualifiedName
                                                        ,stringTakingType.Name
                                                        ,string.Join(", ",Array.ConvertAll(stringTakingParams,x => x.ToString()))));
            }             
        }

        /// <summary>
        /// Writes value.ToString(), so T's ToString must produce text its string constructor
        /// accepts again; null stays null.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (null != value)
            {
                return value.ToString();
            }
            return null;
        }

        /// <summary>
        /// Builds an T object from its string representation.
        /// </summary>
        /// <param name="context">Unused param.</param>
        /// <param name="culture">Unused param.</param>
        /// <param name="value">String to convert from.</param>
        /// <returns>An object of type T.</returns>
        /// <exception cref="System.Configuration.ConfigurationErrorsException">
        /// The required constructor is not defined in class T</exception>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
             // A value that is not a string throws InvalidCastException here.
             string valueAsBasicType = (string)value;

             // Null and empty strings give null without calling T's constructor.
             if (!string.IsNullOrEmpty(valueAsBasicType))
             {
                 return Constructor.Invoke(new object[] { value });
             }
             return null;   
         } 
    }
}
