namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsRequisiciones : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class devolucion_prestamoRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_entregadaNull() {
                return this.IsNull(this.tabledevolucion_prestamo.cantidad_entregadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_entregadaNull() {
                this[this.tabledevolucion_prestamo.cantidad_entregadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_devueltaNull() {
                return this.IsNull(this.tabledevolucion_prestamo.cantidad_devueltaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_devueltaNull() {
                this[this.tabledevolucion_prestamo.cantidad_devueltaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tabledevolucion_prestamo.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tabledevolucion_prestamo.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_leidaNull() {
                return this.IsNull(this.tabledevolucion_prestamo.cantidad_leidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_leidaNull() {
                this[this.tabledevolucion_prestamo.cantidad_leidaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class detalleRow : global::System.Data.DataRow {
            
            private detalleDataTable tabledetalle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal detalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledetalle = ((detalleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transferencia_num {
                get {
                    try {
                        return ((string)(this[this.tabledetalle.transferencia_numColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'transferencia_num\' de la tabla \'detalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle.transferencia_numColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sucursal_destino {
                get {
                    try {
                        return ((string)(this[this.tabledetalle.sucursal_destinoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal_destino\' de la tabla \'detalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle.sucursal_destinoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tabledetalle.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'detalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tabledetalle.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istransferencia_numNull() {
                return this.IsNull(this.tabledetalle.transferencia_numColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settransferencia_numNull() {
                this[this.tabledetalle.transferencia_numColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issucursal_destinoNull() {
                return this.IsNull(this.tabledetalle.sucursal_destinoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsucursal_destinoNull() {
                this[this.tabledetalle.sucursal_destinoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tabledetalle.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tabledetalle.inventarioColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SolicitudesDetalleRow : global::System.Data.DataRow {
            
            private SolicitudesDetalleDataTable tableSolicitudesDetalle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SolicitudesDetalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSolicitudesDetalle = ((SolicitudesDetalleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int solicitudid {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.solicitudidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'solicitudid\' de la tabla \'SolicitudesDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.solicitudidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int solicituddetalleid {
                get {
                    return ((int)(this[this.tableSolicitudesDetalle.solicituddetalleidColumn]));
                }
                set {
                    this[this.tableSolicitudesDetalle.solicituddetalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableSolicitudesDetalle.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'SolicitudesDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableSolicitudesDetalle.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'SolicitudesDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_leida {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.cantidad_leidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_leida\' de la tabla \'SolicitudesDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.cantidad_leidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_encontrada {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.cantidad_encontradaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_encontrada\' de la tabla \'SolicitudesDetalle\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.cantidad_encontradaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_entregada {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.cantidad_entregadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_entregada\' de la tabla \'SolicitudesDetalle\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.cantidad_entregadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_devuelta {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.cantidad_devueltaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_devuelta\' de la tabla \'SolicitudesDetalle\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.cantidad_devueltaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'SolicitudesDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_pendiente_entregar {
                get {
                    try {
                        return ((int)(this[this.tableSolicitudesDetalle.cantidad_pendiente_entregarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_pendiente_entregar\' de la tabla \'SolicitudesDetalle" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSolicitudesDetalle.cantidad_pendiente_entregarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssolicitudidNull() {
                return this.IsNull(this.tableSolicitudesDetalle.solicitudidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsolicitudidNull() {
                this[this.tableSolicitudesDetalle.solicitudidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableSolicitudesDetalle.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tableSolicitudesDetalle.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableSolicitudesDetalle.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableSolicitudesDetalle.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_leidaNull() {
                return this.IsNull(this.tableSolicitudesDetalle.cantidad_leidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_leidaNull() {
                this[this.tableSolicitudesDetalle.cantidad_leidaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_encontradaNull() {
                return this.IsNull(this.tableSolicitudesDetalle.cantidad_encontradaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_encontradaNull() {
                this[this.tableSolicitudesDetalle.cantidad_encontradaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_entregadaNull() {
                return this.IsNull(this.tableSolicitudesDetalle.cantidad_entregadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_entregadaNull() {
                this[this.tableSolicitudesDetalle.cantidad_entregadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_devueltaNull() {
                return this.IsNull(this.tableSolicitudesDetalle.cantidad_devueltaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_devueltaNull() {
                this[this.tableSolicitudesDetalle.cantidad_devueltaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tableSolicitudesDetalle.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tableSolicitudesDetalle.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_pendiente_entregarNull() {
                return this.IsNull(this.tableSolicitudesDetalle.cantidad_pendiente_entregarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_pendiente_entregarNull() {
                this[this.tableSolicitudesDetalle.cantidad_pendiente_entregarColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RazonesRow : global::System.Data.DataRow {
            
            private RazonesDataTable tableRazones;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RazonesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRazones = ((RazonesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_razon {
                get {
                    try {
                        return ((int)(this[this.tableRazones.id_razonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_razon\' de la tabla \'Razones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRazones.id_razonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableRazones.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'Razones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRazones.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_razonNull() {
                return this.IsNull(this.tableRazones.id_razonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_razonNull() {
                this[this.tableRazones.id_razonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableRazones.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableRazones.descripcionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EntregaPrestamosDetalleRow : global::System.Data.DataRow {
            
            private EntregaPrestamosDetalleDataTable tableEntregaPrestamosDetalle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EntregaPrestamosDetalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEntregaPrestamosDetalle = ((EntregaPrestamosDetalleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_solicitud {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.id_solicitudColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_solicitud\' de la tabla \'EntregaPrestamosDetalle\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.id_solicitudColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_solicitud_detalle {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.id_solicitud_detalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_solicitud_detalle\' de la tabla \'EntregaPrestamosDetall" +
                                "e\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.id_solicitud_detalleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableEntregaPrestamosDetalle.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'EntregaPrestamosDetalle\' e" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'EntregaPrestamosDetalle\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.cantidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_razon {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.id_razonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_razon\' de la tabla \'EntregaPrestamosDetalle\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.id_razonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_solicitada {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.cantidad_solicitadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_solicitada\' de la tabla \'EntregaPrestamosDetall" +
                                "e\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.cantidad_solicitadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_diferencia {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.cantidad_diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_diferencia\' de la tabla \'EntregaPrestamosDetall" +
                                "e\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.cantidad_diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad_inventario {
                get {
                    try {
                        return ((int)(this[this.tableEntregaPrestamosDetalle.cantidad_inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad_inventario\' de la tabla \'EntregaPrestamosDetall" +
                                "e\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableEntregaPrestamosDetalle.cantidad_inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_solicitudNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.id_solicitudColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_solicitudNull() {
                this[this.tableEntregaPrestamosDetalle.id_solicitudColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_solicitud_detalleNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.id_solicitud_detalleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_solicitud_detalleNull() {
                this[this.tableEntregaPrestamosDetalle.id_solicitud_detalleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tableEntregaPrestamosDetalle.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.cantidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadNull() {
                this[this.tableEntregaPrestamosDetalle.cantidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_razonNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.id_razonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_razonNull() {
                this[this.tableEntregaPrestamosDetalle.id_razonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_solicitadaNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.cantidad_solicitadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_solicitadaNull() {
                this[this.tableEntregaPrestamosDetalle.cantidad_solicitadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_diferenciaNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.cantidad_diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_diferenciaNull() {
                this[this.tableEntregaPrestamosDetalle.cantidad_diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscantidad_inventarioNull() {
                return this.IsNull(this.tableEntregaPrestamosDetalle.cantidad_inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcantidad_inventarioNull() {
                this[this.tableEntregaPrestamosDetalle.cantidad_inventarioColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RequisicionDetalleRespaldoRow : global::System.Data.DataRow {
            
            private RequisicionDetalleRespaldoDataTable tableRequisicionDetalleRespaldo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionDetalleRespaldoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRequisicionDetalleRespaldo = ((RequisicionDetalleRespaldoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'RequisicionDetalleRespaldo" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadpendiente {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.cantidadpendienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpendiente\' de la tabla \'RequisicionDetalleRespal" +
                                "do\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.cantidadpendienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'RequisicionDetalleRespaldo\' " +
                                "es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'RequisicionDetalleRespaldo\' es" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'RequisicionDetalleRespaldo\' e" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'RequisicionDetalleRespaldo\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'RequisicionDetalleRespaldo\' e" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'RequisicionDetalleRespaldo\' es " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int requisiciondetalleid {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.requisiciondetalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'requisiciondetalleid\' de la tabla \'RequisicionDetalleRe" +
                                "spaldo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.requisiciondetalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transito {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.transitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'transito\' de la tabla \'RequisicionDetalleRespaldo\' es" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.transitoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipo_transito {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalleRespaldo.tipo_transitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_transito\' de la tabla \'RequisicionDetalleRespaldo" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalleRespaldo.tipo_transitoColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
