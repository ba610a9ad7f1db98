// Stand-in for ODP.NET's Oracle.DataAccess.Types: the LOB and XML classes the odp module holds, the
// custom type interfaces and mapping attributes, and OracleUdt, which keeps the attribute values of
// each Oracle object in memory on its connection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Oracle.DataAccess.Client;

namespace Oracle.DataAccess.Types
{
    public class OracleClob : Component
    {
    }

    public class OracleBlob : Component
    {
    }

    public class OracleXmlType : Component
    {
    }

    public class OracleXmlStream
    {
    }

    public interface INullable
    {
        bool IsNull { get; }
    }

    public interface IOracleCustomType
    {
        void FromCustomObject(OracleConnection con, IntPtr pUdt);

        void ToCustomObject(OracleConnection con, IntPtr pUdt);
    }

    public interface IOracleCustomTypeFactory
    {
        IOracleCustomType CreateObject();
    }

    public interface IOracleArrayTypeFactory
    {
        Array CreateArray(int numElems);

        Array CreateStatusArray(int numElems);
    }

    /// <summary>
    /// Status of one collection element.
    /// </summary>
    public enum OracleUdtStatus
    {
        NotNull,
        Null
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class OracleCustomTypeMappingAttribute : Attribute
    {
        public OracleCustomTypeMappingAttribute(string udtTypeName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OracleObjectMappingAttribute : Attribute
    {
        public OracleObjectMappingAttribute(string attrName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OracleArrayMappingAttribute : Attribute
    {
    }

    public static class OracleUdt
    {
        /// <summary>
        /// One Oracle object: its type's factory (null for an object the caller made) and its
        /// attribute values; a missing or null value is DB null.
        /// </summary>
        internal sealed class UdtObject
        {
            internal IOracleCustomTypeFactory Factory;

            internal readonly Dictionary<object, object> Values = new Dictionary<object, object>();
        }

        /// <summary>
        /// An attribute that is itself an Oracle object of the connection.
        /// </summary>
        sealed class ObjectRef
        {
            internal IntPtr Pointer;
        }

        static long lastPointer;

        public static void SetValue(OracleConnection con, IntPtr pUdt, string attrName, object value)
        {
            GetObject(con, pUdt).Values[attrName] = ToStored(con, value);
        }

        public static void SetValue(OracleConnection con, IntPtr pUdt, int attrIndex, object value)
        {
            GetObject(con, pUdt).Values[attrIndex] = ToStored(con, value);
        }

        public static object GetValue(OracleConnection con, IntPtr pUdt, string attrName)
        {
            GetObject(con, pUdt).Values.TryGetValue(attrName, out object stored);
            if (stored is ObjectRef reference)
            {
                IOracleCustomType custom = GetObject(con, reference.Pointer).Factory.CreateObject();
                custom.ToCustomObject(con, reference.Pointer);
                return custom;
            }
            return stored;
        }

        /// <summary>
        /// Reads a collection: its elements in an array made by the collection type's factory, and
        /// a status array of the same length.
        /// </summary>
        public static object GetValue(OracleConnection con, IntPtr pUdt, int attrIndex, out object statusArray)
        {
            UdtObject udt = GetObject(con, pUdt);
            var factory = (IOracleArrayTypeFactory)udt.Factory;
            udt.Values.TryGetValue(attrIndex, out object stored);
            var elements = stored as Array;
            int length = elements == null ? 0 : elements.Length;
            Array values = factory.CreateArray(length);
            Array status = factory.CreateStatusArray(length);
            for (int i = 0; i < length; i++)
            {
                object element = elements.GetValue(i);
                values.SetValue(element, i);
                status.SetValue(element == null ? OracleUdtStatus.Null : OracleUdtStatus.NotNull, i);
            }
            statusArray = status;
            return values;
        }

        public static bool IsDBNull(OracleConnection con, IntPtr pUdt, string attrName)
        {
            return !GetObject(con, pUdt).Values.TryGetValue(attrName, out object stored) || stored == null;
        }

        static UdtObject GetObject(OracleConnection con, IntPtr pUdt)
        {
            if (!con.Objects.TryGetValue(pUdt, out UdtObject udt))
            {
                udt = new UdtObject();
                con.Objects.Add(pUdt, udt);
            }
            return udt;
        }

        /// <summary>
        /// A custom type value becomes a new Oracle object written by its own FromCustomObject, a
        /// null one stays DB null, and an array is copied.
        /// </summary>
        static object ToStored(OracleConnection con, object value)
        {
            if (value is INullable nullable && nullable.IsNull)
            {
                return null;
            }
            if (value is IOracleCustomType custom)
            {
                var reference = new ObjectRef { Pointer = new IntPtr(System.Threading.Interlocked.Decrement(ref lastPointer)) };
                GetObject(con, reference.Pointer).Factory = FindFactory(custom.GetType());
                custom.FromCustomObject(con, reference.Pointer);
                return reference;
            }
            return value is Array array ? array.Clone() : value;
        }

        /// <summary>
        /// The factory, among the classes with an OracleCustomTypeMapping in the custom type's
        /// assembly, whose objects have that type.
        /// </summary>
        static IOracleCustomTypeFactory FindFactory(Type customType)
        {
            var factories = from type in customType.Assembly.GetTypes()
                            where type.IsDefined(typeof(OracleCustomTypeMappingAttribute), false)
                            select (IOracleCustomTypeFactory)Activator.CreateInstance(type);
            return factories.First(f => f.CreateObject().GetType() == customType);
        }
    }
}
