namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsRequisiciones : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PedidosLocalesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string factura_asociada_ot {
                get {
                    try {
                        return ((string)(this[this.tablePedidosLocales.factura_asociada_otColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'factura_asociada_ot\' de la tabla \'PedidosLocales\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePedidosLocales.factura_asociada_otColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigo_empleado_libera_fact_ot {
                get {
                    try {
                        return ((string)(this[this.tablePedidosLocales.codigo_empleado_libera_fact_otColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigo_empleado_libera_fact_ot\' de la tabla \'PedidosLocales" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidosLocales.codigo_empleado_libera_fact_otColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechahoraNull() {
                return this.IsNull(this.tablePedidosLocales.fechahoraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechahoraNull() {
                this[this.tablePedidosLocales.fechahoraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnombreempleadoNull() {
                return this.IsNull(this.tablePedidosLocales.nombreempleadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnombreempleadoNull() {
                this[this.tablePedidosLocales.nombreempleadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerodocumentoNull() {
                return this.IsNull(this.tablePedidosLocales.numerodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerodocumentoNull() {
                this[this.tablePedidosLocales.numerodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfactura_asociada_otNull() {
                return this.IsNull(this.tablePedidosLocales.factura_asociada_otColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfactura_asociada_otNull() {
                this[this.tablePedidosLocales.factura_asociada_otColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscodigo_empleado_libera_fact_otNull() {
                return this.IsNull(this.tablePedidosLocales.codigo_empleado_libera_fact_otColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcodigo_empleado_libera_fact_otNull() {
                this[this.tablePedidosLocales.codigo_empleado_libera_fact_otColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PedidoDetalleRow : global::System.Data.DataRow {
            
            private PedidoDetalleDataTable tablePedidoDetalle;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidoDetalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePedidoDetalle = ((PedidoDetalleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tablePedidoDetalle.codigoproductoColumn]));
                }
                set {
                    this[this.tablePedidoDetalle.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadpendiente {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalle.cantidadpendienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpendiente\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.cantidadpendienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalle.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalle.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalle.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalle.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalle.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalle.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'PedidoDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int requisiciondetalleid {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalle.requisiciondetalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'requisiciondetalleid\' de la tabla \'PedidoDetalle\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalle.requisiciondetalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadpendienteNull() {
                return this.IsNull(this.tablePedidoDetalle.cantidadpendienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadpendienteNull() {
                this[this.tablePedidoDetalle.cantidadpendienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                return this.IsNull(this.tablePedidoDetalle.cantidadleidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tablePedidoDetalle.cantidadleidaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tablePedidoDetalle.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tablePedidoDetalle.inventarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tablePedidoDetalle.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tablePedidoDetalle.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tablePedidoDetalle.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tablePedidoDetalle.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tablePedidoDetalle.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tablePedidoDetalle.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tablePedidoDetalle.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tablePedidoDetalle.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrequisiciondetalleidNull() {
                return this.IsNull(this.tablePedidoDetalle.requisiciondetalleidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrequisiciondetalleidNull() {
                this[this.tablePedidoDetalle.requisiciondetalleidColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PedidoDetalleMayoreoRow : global::System.Data.DataRow {
            
            private PedidoDetalleMayoreoDataTable tablePedidoDetalleMayoreo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidoDetalleMayoreoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePedidoDetalleMayoreo = ((PedidoDetalleMayoreoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tablePedidoDetalleMayoreo.codigoproductoColumn]));
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadpendiente {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.cantidadpendienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpendiente\' de la tabla \'PedidoDetalleMayoreo\' es DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.cantidadpendienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'PedidoDetalleMayoreo\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'PedidoDetalleMayoreo\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalleMayoreo.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'PedidoDetalleMayoreo\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalleMayoreo.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'PedidoDetalleMayoreo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'PedidoDetalleMayoreo\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tablePedidoDetalleMayoreo.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'PedidoDetalleMayoreo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int requisiciondetalleid {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.requisiciondetalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'requisiciondetalleid\' de la tabla \'PedidoDetalleMayoreo\'" +
                                " es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.requisiciondetalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_encontrada {
                get {
                    try {
                        return ((int)(this[this.tablePedidoDetalleMayoreo.cantidad_encontradaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_encontrada\' de la tabla \'PedidoDetalleMayoreo\'" +
                                " es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidoDetalleMayoreo.cantidad_encontradaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadpendienteNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.cantidadpendienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadpendienteNull() {
                this[this.tablePedidoDetalleMayoreo.cantidadpendienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.cantidadleidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tablePedidoDetalleMayoreo.cantidadleidaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tablePedidoDetalleMayoreo.inventarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tablePedidoDetalleMayoreo.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tablePedidoDetalleMayoreo.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tablePedidoDetalleMayoreo.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tablePedidoDetalleMayoreo.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrequisiciondetalleidNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.requisiciondetalleidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrequisiciondetalleidNull() {
                this[this.tablePedidoDetalleMayoreo.requisiciondetalleidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_encontradaNull() {
                return this.IsNull(this.tablePedidoDetalleMayoreo.cantidad_encontradaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_encontradaNull() {
                this[this.tablePedidoDetalleMayoreo.cantidad_encontradaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetalleCajaRow : global::System.Data.DataRow {
            
            private DetalleCajaDataTable tableDetalleCaja;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetalleCajaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetalleCaja = ((DetalleCajaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int detalleid {
                get {
                    try {
                        return ((int)(this[this.tableDetalleCaja.detalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'detalleid\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.detalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tableDetalleCaja.codigoproductoColumn]));
                }
                set {
                    this[this.tableDetalleCaja.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableDetalleCaja.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.cantidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_solicitud {
                get {
                    try {
                        return ((int)(this[this.tableDetalleCaja.cantidad_solicitudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitud\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.cantidad_solicitudColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableDetalleCaja.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableDetalleCaja.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int pendiente {
                get {
                    try {
                        return ((int)(this[this.tableDetalleCaja.pendienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pendiente\' de la tabla \'DetalleCaja\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetalleCaja.pendienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetalleidNull() {
                return this.IsNull(this.tableDetalleCaja.detalleidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetalleidNull() {
                this[this.tableDetalleCaja.detalleidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadNull() {
                return this.IsNull(this.tableDetalleCaja.cantidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadNull() {
                this[this.tableDetalleCaja.cantidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_solicitudNull() {
                return this.IsNull(this.tableDetalleCaja.cantidad_solicitudColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_solicitudNull() {
                this[this.tableDetalleCaja.cantidad_solicitudColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableDetalleCaja.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableDetalleCaja.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableDetalleCaja.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableDetalleCaja.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspendienteNull() {
                return this.IsNull(this.tableDetalleCaja.pendienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpendienteNull() {
                this[this.tableDetalleCaja.pendienteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class devolucion_prestamoRow : global::System.Data.DataRow {
            
            private devolucion_prestamoDataTable tabledevolucion_prestamo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal devolucion_prestamoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledevolucion_prestamo = ((devolucion_prestamoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'devolucion_prestamo\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string solicitud_detalle_id {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.solicitud_detalle_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'solicitud_detalle_id\' de la tabla \'devolucion_prestamo" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.solicitud_detalle_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cantidad_entregada {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'devolucion_prestamo\' " +
                                "es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.cantidad_entregadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cantidad_devuelta {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.cantidad_devueltaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_devuelta\' de la tabla \'devolucion_prestamo\' " +
                                "es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.cantidad_devueltaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string diferencia {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'devolucion_prestamo\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cantidad_leida {
                get {
                    try {
                        return ((string)(this[this.tabledevolucion_prestamo.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'devolucion_prestamo\' es " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabledevolucion_prestamo.cantidad_leidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tabledevolucion_prestamo.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tabledevolucion_prestamo.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issolicitud_detalle_idNull() {
                return this.IsNull(this.tabledevolucion_prestamo.solicitud_detalle_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsolicitud_detalle_idNull() {
                this[this.tabledevolucion_prestamo.solicitud_detalle_idColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
