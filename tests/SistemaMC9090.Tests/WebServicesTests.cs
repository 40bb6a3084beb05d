/*
 * Checks getSelectReturnDataTable against the test database in four ways. Columns come back with
 * their .NET types, and a stored procedure's write reads back through a named parameter. A
 * statement matching no rows yields an empty table, and an SQL error surfaces as an exception.
 */
using System;
using System.Data;
using SistemaMC9090.Biblioteca_de_Clases;
using Xunit;

namespace SistemaMC9090.Tests
{
    public class WebServicesTests
    {
        [Fact]
        public void RunsSqlWithTypedColumnsWritesEmptyResultsAndThrowsOnError()
        {
            var ws = new WebServices();

            // The varchar cast makes the address come back as a string, so it compares equal to
            // the text.
            DataTable dt = ws.getSelectReturnDataTable(
                "select mac_address::varchar as mac_address, hilo_escucha_requisiciones, pc_id from pocketpc.clientes_moviles");
            Assert.Equal("02:4d:43:90:90:01", dt.Rows[0]["mac_address"]);
            Assert.IsType<bool>(dt.Rows[0]["hilo_escucha_requisiciones"]);
            Assert.IsType<int>(dt.Rows[0]["pc_id"]);

            ws.getSelectReturnDataTable("select * from sistemas.sp_inserta_actualiza_cliente('02:4D:43:90:90:01', 'equipo', 2, '31/01/2023', '01', '3.8.1.0', '192.168.77.2', 'postgres', '0001')");
            DataTable escrito = ws.getSelectReturnDataTable(
                "select fecha_version, version from sistemas.clientes where mac_address = @mac", new[] { "mac" }, new object[] { "02:4D:43:90:90:01" });
            Assert.Equal(new DateTime(2023, 1, 31), escrito.Rows[0]["fecha_version"]);
            Assert.Equal("3.8.1.0", escrito.Rows[0]["version"]);

            // An update that matches no row gives a table with zero rows, not null.
            DataTable vacia = ws.getSelectReturnDataTable("update pocketpc.servidor set impresora_predeterminada = impresora_predeterminada where false");
            Assert.Equal(0, vacia.Rows.Count);

            Assert.ThrowsAny<Exception>(() => ws.getSelectReturnDataTable("select * from pocketpc.tabla_que_no_existe"));
        }
    }
}
