using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace odp {
#region UDT class 'SDO_POINT_TYPE'
    
/// <summary>
/// Oracle UDT class SDO_POINT_TYPE
/// </summary>
    public class SDO_POINT_TYPE : INullable, IOracleCustomType, IXmlSerializable
    {
		/// <summary>
		/// This flag is set only by the static Null property and stays false on every other
		/// instance. It is separate from the per-coordinate null flags.
		/// </summary>
		bool m_IsNull;

		#region Constructors
/// <summary>
/// Creates a new SDO_POINT_TYPE instance; the string argument is ignored.
/// </summary>
/// <param name="str">The string argument</param>
        public SDO_POINT_TYPE(string str)
        {   
        }

/// <summary>
/// Creates a new SDO_POINT_TYPE instance.
/// </summary>
        public SDO_POINT_TYPE()
        {
			// All coordinates start out null, so a freshly created point writes no attributes
			// until each flag is cleared.
			m_XIsNull = true;
			m_YIsNull = true;
			m_ZIsNull = true;
		}
		#endregion
		
		#region INullable Members

/// <summary>
/// This member overrides base class INullable
/// </summary>
		public virtual bool IsNull
		{
			get
			{
				return m_IsNull;
			}
		}
		#endregion

		#region Static Members

/// <summary>
/// This static member represents SQL NULL state
/// </summary>
        public static SDO_POINT_TYPE Null
        {
            get
            {
				// A new instance is returned on each access, so the result can be modified without
				// affecting later calls.
				SDO_POINT_TYPE lo = new SDO_POINT_TYPE();
                lo.m_IsNull = true;
                return lo;
            }
        }
        #endregion

		#region USER-DEFINED TYPE MAPPING

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("X")]
        public double X
		{
			get
			{
				return m_X;
			}
			set
			{
				m_X = value;
			}
		}

		double m_X;

/// <summary>
/// Null state of the X attribute
/// </summary>
		public bool XIsNull
		{
			get
			{
				return m_XIsNull;
			}
			set
			{
				m_XIsNull = value;
			}
		}

		bool m_XIsNull;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("Y")]
        public double Y
		{
			get
			{
				return m_Y;
			}
			set
			{
				m_Y = value;
			}
		}

		double m_Y;

/// <summary>
/// Null state of the Y attribute
/// </summary>
		public bool YIsNull
		{
			get
			{
				return m_YIsNull;
			}
			set
			{
				m_YIsNull = value;
			}
		}

		bool m_YIsNull;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("Z")]
        public double Z
		{
			get
			{
				return m_Z;
			}
			set
			{
				m_Z = value;
			}
		}

		double m_Z;

/// <summary>
/// Null state of the Z attribute
/// </summary>
		public bool ZIsNull
		{
			get
			{
				return m_ZIsNull;
			}
			set
			{
				m_ZIsNull = value;
			}
		}

		bool m_ZIsNull;

		#endregion
		#region IOracleCustomType Members


/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// Only attributes whose null flag is false are sent. A new instance has all three
			// flags set to true, so setting X alone writes nothing until XIsNull is also set to
			// false.
			if (!m_XIsNull)
			{
				OracleUdt.SetValue(con, pUdt, "X", m_X);
			}
			if (!m_YIsNull)
			{
				OracleUdt.SetValue(con, pUdt, "Y", m_Y);
			}
			if (!m_ZIsNull)
			{
				OracleUdt.SetValue(con, pUdt, "Z", m_Z);
			}
		}

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// The null flag is refreshed for each coordinate on every read. The double field is
			// updated only when the coordinate is present, so a stale value can remain behind a
			// true flag.
			m_XIsNull = OracleUdt.IsDBNull(con, pUdt, "X");
			if (!m_XIsNull)
			{
				m_X = Convert.ToDouble(OracleUdt.GetValue(con, pUdt, "X"));
			}

			m_YIsNull = OracleUdt.IsDBNull(con, pUdt, "Y");
			if (!m_YIsNull)
			{
				m_Y = Convert.ToDouble(OracleUdt.GetValue(con, pUdt, "Y"));
			}

			m_ZIsNull = OracleUdt.IsDBNull(con, pUdt, "Z");
			if (!m_ZIsNull)
			{
				m_Z = Convert.ToDouble(OracleUdt.GetValue(con, pUdt, "Z"));
			}
		}
		#endregion

		#region IXmlSerializable Members

		public virtual void ReadXml(XmlReader reader)
		{
			// required to compile.
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			// required to compile.
		}

		public virtual XmlSchema GetSchema()
		{
			// No XML schema is provided for this type.
			return null;
		}
        #endregion

		#region ToString()

/// <summary>
/// Returns an empty string for this UDT instance
/// </summary> 
		public override string ToString()
		{
			// Always returns an empty string, whatever the point holds.
			return "";
		}
		#endregion

/// <summary>
/// Creates a new UDT instance; the string is ignored
/// </summary> 
		#region Parse()
        public static SDO_POINT_TYPE Parse(string str)
        {
			// Always returns a new, empty point; the string is not parsed.
			return new SDO_POINT_TYPE();
        }
		#endregion
	};
#endregion
#region UDT Factory for class 'SDO_POINT_TYPE'

/// <summary>
/// Oracle UDT Factory for class SDO_POINT_TYPE
/// </summary>
[OracleCustomTypeMappingAttribute("MDSYS.SDO_POINT_TYPE")]
    public class SDO_POINT_TYPEFactory : IOracleCustomTypeFactory
    {
/// <summary>
/// This member overrides base class IOracleCustomTypeFactory
/// </summary>
		public virtual IOracleCustomType CreateObject()
		{
			// Called by the provider for every SDO_POINT_TYPE it reads, including one nested
			// inside a geometry. The new instance starts with all coordinates null.
			return new SDO_POINT_TYPE();
		}
	};
#endregion
#region UDT Array class 'SDO_ORDINATE_ARRAY'

/// <summary>
/// Oracle UDT array class SDO_ORDINATE_ARRAY
/// </summary>
    public class SDO_ORDINATE_ARRAY : INullable, IOracleCustomType, IXmlSerializable
    {
		bool m_IsNull;

		#region Constructors
/// <summary>
/// Creates a new SDO_ORDINATE_ARRAY instance; the string argument is ignored.
/// </summary>
/// <param name="str">The string argument</param>
        public SDO_ORDINATE_ARRAY(string str)
        {   
        }

/// <summary>
/// Creates a new SDO_ORDINATE_ARRAY instance.
/// </summary>
        public SDO_ORDINATE_ARRAY()
        {
		}
		#endregion
		
		#region INullable Members

/// <summary>
/// This member overrides base class INullable
/// </summary>
		public virtual bool IsNull
		{
			get
			{
				return m_IsNull;
			}
		}
		#endregion

		#region Static Members

/// <summary>
/// This static member represents SQL NULL state
/// </summary>
        public static SDO_ORDINATE_ARRAY Null
        {
            get
            {
				SDO_ORDINATE_ARRAY lo = new SDO_ORDINATE_ARRAY();
                lo.m_IsNull = true;
                return lo;
            }
        }
        #endregion

		#region USER-DEFINED TYPE MAPPING

/// <summary>
/// Oracle user defined array type mapped to this member
/// </summary>
		[OracleArrayMappingAttribute()]
        public virtual decimal[] Value
		{
			get
			{
				return m_SDO_ORDINATE_ARRAY;
			}
			set
			{
				m_SDO_ORDINATE_ARRAY = value;
			}
		}

		decimal[] m_SDO_ORDINATE_ARRAY;

/// <summary>
/// Oracle user defined UDT array status member
/// </summary>
        public virtual Enum[] StatusArray
        {
            get
            {
                return m_statusArray;
            }
            set
            {
                m_statusArray = value;
            }
        }

		Enum[] m_statusArray;

		#endregion
		#region IOracleCustomType Members

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// The whole decimal array is written as the collection at index 0. Its elements go to
			// the database in array order, and each element is one ordinate value.
			OracleUdt.SetValue(con, pUdt, 0, m_SDO_ORDINATE_ARRAY);
		}

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// The provider returns both the element values and a parallel status array. The status
			// array is kept so that callers can tell which elements were null.
			m_SDO_ORDINATE_ARRAY = (decimal[])OracleUdt.GetValue(con, pUdt, 0, out Object obj1);
            m_statusArray = (Enum[])obj1;
		}
		#endregion

		#region IXmlSerializable Members

		public virtual void ReadXml(XmlReader reader)
		{
			// required to compile.
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			// required to compile.
		}

		public virtual XmlSchema GetSchema()
		{
			return null;
		}
        #endregion

		#region ToString()

/// <summary>
/// Returns an empty string for this UDT instance
/// </summary> 
		public override string ToString()
		{
			return "";
		}
		#endregion

/// <summary>
/// Creates a new UDT instance; the string is ignored
/// </summary> 
		#region Parse()
        public static SDO_ORDINATE_ARRAY Parse(string str)
        {
			return new SDO_ORDINATE_ARRAY();
        }
		#endregion
	};
#endregion
#region UDT Factory for class 'SDO_ORDINATE_ARRAY'

/// <summary>
/// Oracle UDT Factory for class SDO_ORDINATE_ARRAY
/// </summary>
[OracleCustomTypeMappingAttribute("MDSYS.SDO_ORDINATE_ARRAY")]
    public class SDO_ORDINATE_ARRAYFactory : IOracleCustomTypeFactory, IOracleArrayTypeFactory
    {
/// <summary>
/// This member overrides base class IOracleCustomTypeFactory
/// </summary>
		public virtual IOracleCustomType CreateObject()
		{
			return new SDO_ORDINATE_ARRAY();
		}  		

/// <summary>
/// This member overrides base class IOracleArrayTypeFactory
/// </summary>
		public virtual Array CreateArray(int length)
		{
			// Allocates the element buffer the provider fills when reading. Its element type must
			// match the decimal[] type of the Value property.
			return new decimal[length];
		}

/// <summary>
/// This member overrides base class IOracleArrayTypeFactory
/// </summary>
		public virtual Array CreateStatusArray(int length)
		{
			// Allocates the per-element status buffer, which has the same length as the value
			// buffer.
			return new Enum[length];
		}
	};
#endregion
#region UDT Array class 'SDO_ELEM_INFO_ARRAY'

/// <summary>
/// Oracle UDT array class SDO_ELEM_INFO_ARRAY
/// </summary>
    public class SDO_ELEM_INFO_ARRAY : INullable, IOracleCustomType, IXmlSerializable
    {
		bool m_IsNull;

		#region Constructors
/// <summary>
/// Creates a new SDO_ELEM_INFO_ARRAY instance; the string argument is ignored.
/// </summary>
/// <param name="str">The string argument</param>
        public SDO_ELEM_INFO_ARRAY(string str)
        {   
        }

/// <summary>
/// Creates a new SDO_ELEM_INFO_ARRAY instance.
/// </summary>
        public SDO_ELEM_INFO_ARRAY()
        {
		}
		#endregion
		
		#region INullable Members

/// <summary>
/// This member overrides base class INullable
/// </summary>
		public virtual bool IsNull
		{
			get
			{
				return m_IsNull;
			}
		}
		#endregion

		#region Static Members

/// <summary>
/// This static member represents SQL NULL state
/// </summary>
        public static SDO_ELEM_INFO_ARRAY Null
        {
            get
            {
				SDO_ELEM_INFO_ARRAY lo = new SDO_ELEM_INFO_ARRAY();
                lo.m_IsNull = true;
                return lo;
            }
        }
        #endregion

		#region USER-DEFINED TYPE MAPPING

/// <summary>
/// Oracle user defined array type mapped to this member
/// </summary>
		[OracleArrayMappingAttribute()]
        public virtual decimal[] Value
		{
			get
			{
				return m_SDO_ELEM_INFO_ARRAY;
			}
			set
			{
				m_SDO_ELEM_INFO_ARRAY = value;
			}
		}

		decimal[] m_SDO_ELEM_INFO_ARRAY;

/// <summary>
/// Oracle user defined UDT array status member
/// </summary>
        public virtual Enum[] StatusArray
        {
            get
            {
                return m_statusArray;
            }
            set
            {
                m_statusArray = value;
            }
        }

		Enum[] m_statusArray;

		#endregion
		#region IOracleCustomType Members

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// Writes the decimal array as the collection value at index 0, with elements in array
			// order.
			OracleUdt.SetValue(con, pUdt, 0, m_SDO_ELEM_INFO_ARRAY);
		}

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// The element-info collection is read the same way as the ordinates: the values and
			// their per-element status arrive together.
			m_SDO_ELEM_INFO_ARRAY = (decimal[])OracleUdt.GetValue(con, pUdt, 0, out Object obj1);
            m_statusArray = (Enum[])obj1;
		}
		#endregion

		#region IXmlSerializable Members

		public virtual void ReadXml(XmlReader reader)
		{
			// required to compile.
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			// required to compile.
		}

		public virtual XmlSchema GetSchema()
		{
			return null;
		}
        #endregion

		#region ToString()

/// <summary>
/// Returns an empty string for this UDT instance
/// </summary> 
		public override string ToString()
		{
			return "";
		}
		#endregion

/// <summary>
/// Creates a new UDT instance; the string is ignored
/// </summary> 
		#region Parse()
        public static SDO_ELEM_INFO_ARRAY Parse(string str)
        {
			return new SDO_ELEM_INFO_ARRAY();
        }
		#endregion
	};
#endregion
#region UDT Factory for class 'SDO_ELEM_INFO_ARRAY'

/// <summary>
/// Oracle UDT Factory for class SDO_ELEM_INFO_ARRAY
/// </summary>
[OracleCustomTypeMappingAttribute("MDSYS.SDO_ELEM_INFO_ARRAY")]
    public class SDO_ELEM_INFO_ARRAYFactory : IOracleCustomTypeFactory, IOracleArrayTypeFactory
    {
/// <summary>
/// This member overrides base class IOracleCustomTypeFactory
/// </summary>
		public virtual IOracleCustomType CreateObject()
		{
			return new SDO_ELEM_INFO_ARRAY();
		}  		

/// <summary>
/// This member overrides base class IOracleArrayTypeFactory
/// </summary>
		public virtual Array CreateArray(int length)
		{
			// The element type must stay decimal to match the decimal[] type of the Value property
			// on SDO_ELEM_INFO_ARRAY.
			return new decimal[length];
		}

/// <summary>
/// This member overrides base class IOracleArrayTypeFactory
/// </summary>
		public virtual Array CreateStatusArray(int length)
		{
			return new Enum[length];
		}
	};
#endregion
#region UDT class 'SDO_GEOMETRY'

/// <summary>
/// Oracle UDT class SDO_GEOMETRY
/// </summary>
    public class SDO_GEOMETRY : INullable, IOracleCustomType, IXmlSerializable
    {
		bool m_IsNull;

		#region Constructors
/// <summary>
/// Creates a new SDO_GEOMETRY instance; the string argument is ignored.
/// </summary>
/// <param name="str">The string argument</param>
        public SDO_GEOMETRY(string str)
        {   
        }

/// <summary>
/// Creates a new SDO_GEOMETRY instance.
/// </summary>
        public SDO_GEOMETRY()
        {
			// The scalar attributes start out null. The nested ordinate, element-info and point
			// members start out as null references.
			m_SDO_GTYPEIsNull = true;
			m_SDO_SRIDIsNull = true;
		}
		#endregion
		
		#region INullable Members

/// <summary>
/// This member overrides base class INullable
/// </summary>
		public virtual bool IsNull
		{
			get
			{
				return m_IsNull;
			}
		}
		#endregion

		#region Static Members

/// <summary>
/// This static member represents SQL NULL state
/// </summary>
        public static SDO_GEOMETRY Null
        {
            get
            {
				SDO_GEOMETRY lo = new SDO_GEOMETRY();
                lo.m_IsNull = true;
                return lo;
            }
        }
        #endregion

		#region USER-DEFINED TYPE MAPPING

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("SDO_GTYPE")]
        public decimal SDO_GTYPE
		{
			get
			{
				return m_SDO_GTYPE;
			}
			set
			{
				m_SDO_GTYPE = value;
			}
		}

		decimal m_SDO_GTYPE;

/// <summary>
/// Null state of the SDO_GTYPE attribute
/// </summary>
		public bool SDO_GTYPEIsNull
		{
			get
			{
				return m_SDO_GTYPEIsNull;
			}
			set
			{
				m_SDO_GTYPEIsNull = value;
			}
		}

		bool m_SDO_GTYPEIsNull;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("SDO_ORDINATES")]
        public SDO_ORDINATE_ARRAY SDO_ORDINATES
		{
			get
			{
				return m_SDO_ORDINATES;
			}
			set
			{
				m_SDO_ORDINATES = value;
			}
		}

		SDO_ORDINATE_ARRAY m_SDO_ORDINATES;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("SDO_ELEM_INFO")]
        public SDO_ELEM_INFO_ARRAY SDO_ELEM_INFO
		{
			get
			{
				return m_SDO_ELEM_INFO;
			}
			set
			{
				m_SDO_ELEM_INFO = value;
			}
		}

		SDO_ELEM_INFO_ARRAY m_SDO_ELEM_INFO;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("SDO_SRID")]
        public decimal SDO_SRID
		{
			get
			{
				return m_SDO_SRID;
			}
			set
			{
				m_SDO_SRID = value;
			}
		}

		decimal m_SDO_SRID;

/// <summary>
/// Null state of the SDO_SRID attribute
/// </summary>
		public bool SDO_SRIDIsNull
		{
			get
			{
				return m_SDO_SRIDIsNull;
			}
			set
			{
				m_SDO_SRIDIsNull = value;
			}
		}

		bool m_SDO_SRIDIsNull;

/// <summary>
/// Oracle user defined type attribute mapped to this member
/// </summary>
		[OracleObjectMappingAttribute("SDO_POINT")]
        public SDO_POINT_TYPE SDO_POINT
		{
			get
			{
				return m_SDO_POINT;
			}
			set
			{
				m_SDO_POINT = value;
			}
		}

		SDO_POINT_TYPE m_SDO_POINT;

		#endregion
		#region IOracleCustomType Members


/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// A null SDO_GTYPE is skipped rather than written, so the database attribute keeps its
			// default null state. Clearing SDO_GTYPEIsNull is required before the value set on
			// SDO_GTYPE reaches the database.
			if (!m_SDO_GTYPEIsNull)
			{
                decimal nullableDecimal = m_SDO_GTYPE;
				OracleUdt.SetValue(con, pUdt, "SDO_GTYPE", nullableDecimal);
			}
			// The ordinate, element-info and point members are written with no null check. A null
			// member is passed to the provider as is, and each non-null one is converted through
			// its own FromCustomObject.
			OracleUdt.SetValue(con, pUdt, "SDO_ORDINATES", m_SDO_ORDINATES);
			OracleUdt.SetValue(con, pUdt, "SDO_ELEM_INFO", m_SDO_ELEM_INFO);
			// The SRID follows the same rule as SDO_GTYPE: it is sent only when SDO_SRIDIsNull is
			// false, and the parameterless constructor sets that flag to true.
			if (!m_SDO_SRIDIsNull)
			{
                decimal nullableDecimal = m_SDO_SRID;
				OracleUdt.SetValue(con, pUdt, "SDO_SRID", nullableDecimal);
			}
			OracleUdt.SetValue(con, pUdt, "SDO_POINT", m_SDO_POINT);

			// Keeps this instance reachable until every attribute has been written through the
			// native pointer. Without it, the collector could reclaim the object while the
			// provider is still filling the native UDT.
			GC.KeepAlive(this);
		}

/// <summary>
/// This member overrides base class IOracleCustomType
/// </summary>
		public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
		{
			// Each scalar attribute's null flag is read first, and the value is fetched only when
			// the attribute is not DB null. A null attribute therefore leaves the previous decimal
			// value in place, and callers must check the IsNull flag rather than the value.
			m_SDO_GTYPEIsNull = OracleUdt.IsDBNull(con, pUdt, "SDO_GTYPE");
			if (!m_SDO_GTYPEIsNull)
			{
				m_SDO_GTYPE = (decimal)OracleUdt.GetValue(con, pUdt, "SDO_GTYPE");
			}

			// The nested object attributes are cast straight to their mapped classes. The provider
			// builds them through the factories registered for the same MDSYS type names.
			m_SDO_ORDINATES = (SDO_ORDINATE_ARRAY)OracleUdt.GetValue(con, pUdt, "SDO_ORDINATES");
			m_SDO_ELEM_INFO = (SDO_ELEM_INFO_ARRAY)OracleUdt.GetValue(con, pUdt, "SDO_ELEM_INFO");
			m_SDO_SRIDIsNull = OracleUdt.IsDBNull(con, pUdt, "SDO_SRID");
			if (!m_SDO_SRIDIsNull)
			{
				m_SDO_SRID = (decimal)OracleUdt.GetValue(con, pUdt, "SDO_SRID");
			}

			m_SDO_POINT = (SDO_POINT_TYPE)OracleUdt.GetValue(con, pUdt, "SDO_POINT");

			// Keeps this instance reachable until every attribute has been read through the native
			// pointer, so it is not collected while the provider is still populating it.
			GC.KeepAlive(this);
		}
		#endregion

		#region IXmlSerializable Members

		public virtual void ReadXml(XmlReader reader)
		{
			// required to compile.
		}

		public virtual void WriteXml(XmlWriter writer)
		{
			// required to compile.
		}

		public virtual XmlSchema GetSchema()
		{
			return null;
		}
        #endregion

		#region ToString()

/// <summary>
/// Returns an empty string for this UDT instance
/// </summary> 
		public override string ToString()
		{
			return "";
		}
		#endregion

/// <summary>
/// Creates a new UDT instance; the string is ignored
/// </summary> 
		#region Parse()
        public static SDO_GEOMETRY Parse(string str)
        {
			return new SDO_GEOMETRY();
        }
		#endregion
	};
#endregion
#region UDT Factory for class 'SDO_GEOMETRY'

/// <summary>
/// Oracle UDT Factory for class SDO_GEOMETRY
/// </summary>
[OracleCustomTypeMappingAttribute("MDSYS.SDO_GEOMETRY")]
    public class SDO_GEOMETRYFactory : IOracleCustomTypeFactory
    {
/// <summary>
/// This member overrides base class IOracleCustomTypeFactory
/// </summary>
		public virtual IOracleCustomType CreateObject()
		{
			// Called by the provider for each MDSYS.SDO_GEOMETRY it reads. The new instance starts
			// with GTYPE and SRID flagged as null.
			return new SDO_GEOMETRY();
		}
	};
#endregion
}
