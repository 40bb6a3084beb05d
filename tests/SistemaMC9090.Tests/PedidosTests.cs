using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SistemaMC9090.Biblioteca_de_Clases;
using SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets;
using SistemaMC9090.Bodega.ModuloTransferencias.Formas;
using SistemaMC9090.Bodega.Transferencias.Componentes;
using SistemaMC9090.Bodega.Transferencias.Formas;
using Xunit;

namespace SistemaMC9090.Tests
{
    /// <summary>
    /// Local orders and loans (seed in stubs/db/96_datos_pedidos.sql): the forms as the bar and the
    /// loan menu create them, logged in as 0001 at branch 01.
    /// </summary>
    public class PedidosTests
    {
        static DataTable Sql(string sql, params object[] valores)
        {
            return new WebServices().getSelectReturnDataTable(sql, valores.Select((v, i) => "p" + i).ToArray(), valores);
        }

        static object Valor(string sql, params object[] valores)
        {
            return Sql(sql, valores).Rows[0][0];
        }

        static int[] Linea(int detalle)
        {
            DataRow r = Sql("select cantidad_encontrada, cantidad_entregada, cantidad_devuelta from pocketpc.solicitudes_detalle where solicituddetalleid = @p0", detalle).Rows[0];
            return new[] { (int)r[0], (int)r[1], (int)r[2] };
        }

        /// <summary>Answers a message box with Yes or OK.</summary>
        static DialogResult Acepta(Form f)
        {
            FieldInfo botones = f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return botones != null && botones.GetValue(f).ToString().StartsWith("YesNo") ? DialogResult.Yes : DialogResult.OK;
        }

        /// <summary>
        /// Runs the action and answers each form that opens meanwhile with the answer, or, where the
        /// answer gives none, a message box with Yes or OK. A form that opens a dialog of its own is
        /// driven with another Responder inside the answer.
        /// </summary>
        static void Responder(Action accion, Func<Form, DialogResult?> respuesta)
        {
            Ui.Respondiendo(accion, f => respuesta(f) ?? Acepta(f));
        }

        static void Llamar(Form f, string manejador)
        {
            Responder(() => Ui.Llamar(f, manejador, null, EventArgs.Empty), g => null);
        }

        /// <summary>Types the code into the box and presses Enter, as the scanner does.</summary>
        static void Escanear(Form f, string caja, string manejador, string codigo)
        {
            TextBox t = Ui.Campo<TextBox>(f, caja);
            t.Text = codigo;
            Ui.Llamar(f, manejador, t, new KeyPressEventArgs('\r'));
        }

        static DialogResult LeerCarnet(Form f, string carnet)
        {
            ((frmLecturaCodigoBarraRecibeProductoPrestamo)f).txtCodigoBarras.Text = carnet;
            Ui.Llamar(f, "Aceptar");
            return f.DialogResult;
        }

        [Fact]
        public void ElPrestamoSeRecolectaSeEntregaYSeDevuelve()
        {
            var solicitud = new Solicitudes();
            solicitud.RecuperarRegistro(1201);
            Ui.Llamar(solicitud, "GuardarEmpleadoTrabajoSolicitud", "0001");
            var menu = new frmMenuOpcionesPedidosLocales("01", "0001", "Juan Perez", "Carlos Rivera", solicitud.FechaHora.ToShortDateString(), "PRE-1201", 1201, "1201");
            Button recoleccion = Ui.Campo<Button>(menu, "cmdRecoleccionEnBodega");
            Assert.True(recoleccion.Enabled);
            int lineas = 0;

            Ui.Respondiendo(() => Ui.Llamar(menu, "button1_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmMantenimientoPedidosLocales_PedidosPrestamos)) return Acepta(f);
                lineas = Ui.Campo<dsRequisiciones>(f, "dsRequisiciones1").RequisicionDetalle.Count;
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0004");
                Ui.Llamar(f, "cmdFinalizarRecoleccion_Click", null, EventArgs.Empty);
                Llamar(f, "cmdGuardarProForma_Click");
                return f.DialogResult;
            });
            Assert.Equal(2, lineas);
            Assert.False(recoleccion.Enabled);
            Assert.Equal(new[] { 2, 0, 0 }, Linea(120101));
            Assert.Equal(new[] { 1, 0, 0 }, Linea(120102));
            Assert.Equal("INICIO_RECOLECCION,FIN_RECOLECCION", string.Join(",", Sql("select evento from pocketpc.eventos_solicitudes where solicitudid = 1201 order by id").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("0001", Valor("select codigoempleado from pocketpc.tracking_solicitudes where solicitudid = 1201 and estado = 'INICIO_RECOLECCION'"));
            Assert.Equal(true, Valor("select solicitud_recoleccion_terminada from pocketpc.recolecciones where solicitudid = 1201"));
            Assert.Equal(3L, Valor("select count(*) from pocketpc.solicitudes_detalle_lecturas where solicitudid = 1201 and id_tipo_evento = 1"));

            string carnet = null;
            Ui.Respondiendo(() => Ui.Llamar(menu, "cmdEntregaProducto_Click", null, EventArgs.Empty), f =>
            {
                if (!(f is frmEntregaProductosRecolectados)) return Acepta(f);
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "P-0001");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "KeyPress_Generico", "7501000000048");
                Responder(() => Ui.Llamar(f, "cmdFinalizarEntrega_Click", null, EventArgs.Empty),
                    g => g is frmLecturaCodigoBarraRecibeProductoPrestamo ? LeerCarnet(g, carnet = "C1201") : (DialogResult?)null);
                return f.DialogResult;
            });
            Assert.NotNull(carnet);
            Assert.True(menu.IsDisposed || !menu.Visible);
            Assert.Equal(new[] { 2, 2, 0 }, Linea(120101));
            Assert.Equal(new[] { 1, 1, 0 }, Linea(120102));
            Assert.Equal(true, Valor("select entrega_completada from pocketpc.solicitudes_avance where solicitudid = 1201"));
            Assert.Equal(4, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1201"));

            var recibir = new frmLeerCodigoEmpleadoScan("0001", "Juan Perez", "01");
            Ui.Campo<TextBox>(recibir, "txtCodigoEmpleado").Text = "C1201";
            Ui.Respondiendo(() => Ui.Llamar(recibir, "Leer"), f =>
            {
                if (!(f is frmDevolucionPedidosLocales)) return Acepta(f);
                lineas = Ui.Campo<dsRequisiciones>(f, "dsRequisiciones1").devolucion_prestamo.Count;
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "7501000000017");
                Escanear(f, "txtCodigoBarraProducto", "txtCodigoBarraProducto_KeyPress", "P-0004");
                Llamar(f, "cmdGuardarPedido_Click");
                return f.DialogResult;
            });
            Assert.Equal(2, lineas);
            Assert.Equal(DialogResult.OK, recibir.DialogResult);
            Assert.Equal(new[] { 2, 2, 2 }, Linea(120101));
            Assert.Equal(new[] { 1, 1, 1 }, Linea(120102));
            Assert.Equal(3, Valor("select estado_solicitud from pocketpc.solicitudes where solicitudid = 1201"));
            Assert.Equal(3L, Valor("select sum(cantidad_entrada) from pocketpc.prestamos_movimientos where solicitudid = 1201 and codigoempleado_entregas = '0001'"));
        }
    }
}
