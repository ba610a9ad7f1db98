/*
 * Checks the SDO geometry custom types against the OracleUdt attribute store of a connection.
 * Values written by FromCustomObject under one object pointer are read back by ToCustomObject from
 * the same pointer. Each attribute has an IsNull flag beside it: an attribute whose flag is left
 * true is not written, and when an attribute is missing on read, the target keeps its flag true
 * and keeps its old value. Null instances come from the static Null properties.
 */
using System;
using odp;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Xunit;

namespace Program.Tests
{
    public class SpatialTypesTests
    {
        /// <summary>
        /// The same pointer value names the stored object in every test, so each test writes its
        /// attributes before it reads them.
        /// </summary>
        static readonly IntPtr Object = new IntPtr(1);

        [Fact]
        public void GeometryRoundTripsThroughOracleObject()
        {
            var connection = new OracleConnection();
            new SDO_GEOMETRY
            {
                SDO_GTYPE = 2003, SDO_GTYPEIsNull = false,
                SDO_SRID = 4326, SDO_SRIDIsNull = false,
                SDO_POINT = new SDO_POINT_TYPE { X = 7.5, XIsNull = false, Y = -3.25, YIsNull = false },
                SDO_ORDINATES = new SDO_ORDINATE_ARRAY { Value = new decimal[] { 0, 0, 4, 0, 4, 3, 0, 0 } },
                SDO_ELEM_INFO = new SDO_ELEM_INFO_ARRAY { Value = new decimal[] { 1, 1003, 1 } },
            }.FromCustomObject(connection, Object);

            // Reading into a fresh factory-made instance shows that every value came from the
            // store and not from the object that wrote it.
            var read = (SDO_GEOMETRY)new SDO_GEOMETRYFactory().CreateObject();
            read.ToCustomObject(connection, Object);

            Assert.False(read.SDO_GTYPEIsNull);
            Assert.Equal(2003m, read.SDO_GTYPE);
            Assert.False(read.SDO_SRIDIsNull);
            Assert.Equal(4326m, read.SDO_SRID);
            Assert.False(read.SDO_POINT.XIsNull);
            Assert.Equal(7.5, read.SDO_POINT.X);
            Assert.False(read.SDO_POINT.YIsNull);
            Assert.Equal(-3.25, read.SDO_POINT.Y);
            // Z was never set on the point, so its null flag is still true after the read.
            Assert.True(read.SDO_POINT.ZIsNull);
            Assert.Equal(new decimal[] { 0, 0, 4, 0, 4, 3, 0, 0 }, read.SDO_ORDINATES.Value);
            Assert.Equal(new decimal[] { 1, 1003, 1 }, read.SDO_ELEM_INFO.Value);
            // The element-info array gets one NotNull status per element, which makes three here.
            Assert.All(read.SDO_ELEM_INFO.StatusArray, status => Assert.Equal(OracleUdtStatus.NotNull, status));
            Assert.Equal(3, read.SDO_ELEM_INFO.StatusArray.Length);
        }

        [Fact]
        public void PointReadsNumberCoordinatesAsDecimal()
        {
            // the provider hands NUMBER attributes back as decimal
            var connection = new OracleConnection();
            // Stored as the decimal 8.54m, the coordinate reads back as the double 8.54.
            OracleUdt.SetValue(connection, Object, "X", 8.54m);
            var read = (SDO_POINT_TYPE)new SDO_POINT_TYPEFactory().CreateObject();
            read.ToCustomObject(connection, Object);
            Assert.Equal(8.54, read.X);
        }

        [Fact]
        public void NullFlagsLeftTrueSendNothing()
        {
            var connection = new OracleConnection();
            // Only Z is marked as not null here. GTYPE, SRID, X and Y keep their default flags of
            // true, so they are not sent even though they have values.
            new SDO_GEOMETRY { SDO_GTYPE = 2001, SDO_SRID = 8307, SDO_POINT = new SDO_POINT_TYPE { X = 1, Y = 2, Z = 3, ZIsNull = false } }
                .FromCustomObject(connection, Object);

            // The preset values show that missing attributes leave the target's fields untouched:
            // 5 and 6 survive, with their flags set to true.
            var read = new SDO_GEOMETRY { SDO_GTYPE = 5, SDO_SRID = 6 };
            read.ToCustomObject(connection, Object);

            Assert.True(read.SDO_GTYPEIsNull);
            Assert.Equal(5m, read.SDO_GTYPE);
            Assert.True(read.SDO_SRIDIsNull);
            Assert.Equal(6m, read.SDO_SRID);
            Assert.True(read.SDO_POINT.XIsNull);
            Assert.True(read.SDO_POINT.YIsNull);
            Assert.Equal(3, read.SDO_POINT.Z);
            // The ordinates were never assigned, so the read leaves the array null.
            Assert.Null(read.SDO_ORDINATES);
        }

        [Fact]
        public void NullInstancesReportNull()
        {
            Assert.True(SDO_GEOMETRY.Null.IsNull);
            Assert.True(SDO_POINT_TYPE.Null.IsNull);
            Assert.True(SDO_ORDINATE_ARRAY.Null.IsNull);
            Assert.True(SDO_ELEM_INFO_ARRAY.Null.IsNull);
            Assert.False(new SDO_GEOMETRY().IsNull);
            // Null returns a new instance on each access, so two reads do not give the same
            // object.
            Assert.NotSame(SDO_POINT_TYPE.Null, SDO_POINT_TYPE.Null);
        }
    }
}
