// Stand-in for ODP.NET's Oracle.DataAccess.Client types (no registry serves the unmanaged provider and
// there is no Oracle server here). The odp module holds these objects in native slots and disposes
// them; Component gives each a Dispose with an observable Disposed event.
using System.Collections.Generic;
using System.ComponentModel;

namespace Oracle.DataAccess.Client
{
    public class OracleConnection : Component
    {
        /// <summary>
        /// The Oracle objects of this connection by native pointer: attribute values by name, or by
        /// index for a collection (see OracleUdt).
        /// </summary>
        internal readonly Dictionary<System.IntPtr, Types.OracleUdt.UdtObject> Objects = new Dictionary<System.IntPtr, Types.OracleUdt.UdtObject>();
    }

    public class OracleCommand : Component
    {
    }

    public class OracleParameter : Component
    {
    }

    public class OracleTransaction : Component
    {
    }

    public class OracleDataReader : Component
    {
    }

    public class OracleDependency
    {
    }
}
