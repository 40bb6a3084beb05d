/*
 * Extends a typed DataSet with typed column access for RequisicionDetalleRespaldo rows and with
 * the delegate and EventArgs types that carry row-change notices for its tables. Each row-change
 * delegate is matched by an argument class of the same table name holding the affected typed row
 * and its DataRowAction, so a handler gets the row already in its table's type. Row members reach
 * their values through the row's table reference, whose column objects index the underlying
 * DataRow. A nullable column should be checked with its Is...Null method before its typed getter
 * is read, because that getter throws on DBNull.
 */
namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    

    
    public partial class dsRequisiciones : DataSet {
        /// <summary>
        /// Each delegate here keeps the usual (sender, EventArgs) shape but takes a typed argument,
        /// so a handler reads e.Row as a DetalleCajaRow without casting from DataRow.
        /// </summary>
        public delegate void DetalleCajaRowChangeEventHandler(object sender, DetalleCajaRowChangeEvent e);
        
        /// <summary>
        /// Handlers of this type receive an EntregaPrestamosDetalleRowChangeEvent, which is defined
        /// at the end of this class.
        /// </summary>
        public delegate void EntregaPrestamosDetalleRowChangeEventHandler(object sender, EntregaPrestamosDetalleRowChangeEvent e);
        
        public delegate void PedidoDetalleMayoreoRowChangeEventHandler(object sender, PedidoDetalleMayoreoRowChangeEvent e);
        
        /// <summary>
        /// PedidoDetalle and PedidoDetalleMayoreo have separate delegates and argument classes, so
        /// a handler written for one row type cannot be attached to the other table's events.
        /// </summary>
        public delegate void PedidoDetalleRowChangeEventHandler(object sender, PedidoDetalleRowChangeEvent e);
        
        public delegate void PedidosLocalesRowChangeEventHandler(object sender, PedidosLocalesRowChangeEvent e);
        
        public delegate void RazonesRowChangeEventHandler(object sender, RazonesRowChangeEvent e);
        
        /// <summary>
        /// Carries notices for the same table whose typed row members follow below.
        /// </summary>
        public delegate void RequisicionDetalleRespaldoRowChangeEventHandler(object sender, RequisicionDetalleRespaldoRowChangeEvent e);
        
        public delegate void RequisicionDetalleRowChangeEventHandler(object sender, RequisicionDetalleRowChangeEvent e);
        
        public delegate void RequisicionesRowChangeEventHandler(object sender, RequisicionesRowChangeEvent e);
        
        public delegate void SolicitudesDetalleRowChangeEventHandler(object sender, SolicitudesDetalleRowChangeEvent e);
        
        public delegate void TransferenciaPRowChangeEventHandler(object sender, TransferenciaPRowChangeEvent e);
        
        /// <summary>
        /// The lower-case names detalle and devolucion_prestamo are kept as they stand, because the
        /// matching row and argument class names are built from them.
        /// </summary>
        public delegate void detalleRowChangeEventHandler(object sender, detalleRowChangeEvent e);
        
        public delegate void devolucion_prestamoRowChangeEventHandler(object sender, devolucion_prestamoRowChangeEvent e);

                    
        public partial class RequisicionDetalleRespaldoRow : DataRow {

            /// <summary>
            /// Typed read of id_razon. On a null column the indexer returns DBNull.Value, the
            /// unboxing cast fails with InvalidCastException, and the catch turns that into a
            /// StrongTypingException whose message names the column and table. Callers test
            /// Isid_razonNull first.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_razon {
                get {
                    try {
                        // An unboxing cast succeeds only when the stored object is a boxed int, so
                        // any other stored value also ends in the catch below.
                        return ((int)(this[this.tableRequisicionDetalleRespaldo.id_razonColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The failed cast is kept as the inner exception, so its details stay
                        // available to whoever catches the StrongTypingException.
                        throw new StrongTypingException("El valor de la columna \'id_razon\' de la tabla \'RequisicionDetalleRespaldo\' es DBNull.", e);
                    }
                }
                set {
                    // Writing goes through the DataRow indexer, so the table's column and row
                    // change events fire for this assignment.
                    this[this.tableRequisicionDetalleRespaldo.id_razonColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read pattern for a bool flag. A null flag does not read as false: it throws, so
            /// false and "not set" stay distinct.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool razon_es_especial {
                get {
                    try {
                        return ((bool)(this[this.tableRequisicionDetalleRespaldo.razon_es_especialColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The message is split into two concatenated literals and reads as one
                        // string.
                        throw new StrongTypingException("El valor de la columna \'razon_es_especial\' de la tabla \'RequisicionDetalleRespaldo\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    // Assigning false stores false. Only Setrazon_es_especialNull returns the
                    // column to DBNull.
                    this[this.tableRequisicionDetalleRespaldo.razon_es_especialColumn] = value;
                }
            }
            
            /// <summary>
            /// True when codigoproducto holds DBNull. Test this before reading the column through a
            /// typed accessor that casts its value.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.codigoproductoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                // System.Convert.DBNull is the same value as DBNull.Value, so after this call
                // IscodigoproductoNull returns true.
                this[this.tableRequisicionDetalleRespaldo.codigoproductoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// cantidadpendiente has its own null test. A null pending quantity is told apart from
            /// a stored zero only through this method.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadpendienteNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.cantidadpendienteColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadpendienteNull() {
                // Marks the pending quantity as unknown rather than zero; code summing quantities
                // has to skip rows where IscantidadpendienteNull is true.
                this[this.tableRequisicionDetalleRespaldo.cantidadpendienteColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                // Checks whether a read quantity has been recorded for this row.
                return this.IsNull(this.tableRequisicionDetalleRespaldo.cantidadleidaColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tableRequisicionDetalleRespaldo.cantidadleidaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for inventario, read the same way as the other columns in this table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.inventarioColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tableRequisicionDetalleRespaldo.inventarioColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// descripcion and oem each have an Is/Set null pair, so either text can be absent
            /// without storing an empty string.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.descripcionColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableRequisicionDetalleRespaldo.descripcionColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.oemColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableRequisicionDetalleRespaldo.oemColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells whether diferencia holds a value. This row stores diferencia in its own column
            /// and does not derive it from other columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.diferenciaColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tableRequisicionDetalleRespaldo.diferenciaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the estante column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.estanteColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tableRequisicionDetalleRespaldo.estanteColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// requisiciondetalleid may be DBNull. Code that ties this row to a RequisicionDetalle
            /// row must test this first.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrequisiciondetalleidNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.requisiciondetalleidColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrequisiciondetalleidNull() {
                this[this.tableRequisicionDetalleRespaldo.requisiciondetalleidColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// transito and tipo_transito have separate null pairs, so one may be set while the
            /// other is DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransitoNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.transitoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransitoNull() {
                this[this.tableRequisicionDetalleRespaldo.transitoColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istipo_transitoNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.tipo_transitoColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settipo_transitoNull() {
                this[this.tableRequisicionDetalleRespaldo.tipo_transitoColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Trace: after Setid_razonNull, this returns true, and reading id_razon throws
            /// StrongTypingException until a new int is assigned through the setter.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_razonNull() {
                return this.IsNull(this.tableRequisicionDetalleRespaldo.id_razonColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_razonNull() {
                // The DBNull store is routed through the same indexer as the typed setter, so the
                // change events fire here too.
                this[this.tableRequisicionDetalleRespaldo.id_razonColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Israzon_es_especialNull() {
                // Guard for razon_es_especial. Together with the typed getter, the flag has three
                // states: true, false, or DBNull.
                return this.IsNull(this.tableRequisicionDetalleRespaldo.razon_es_especialColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrazon_es_especialNull() {
                // After this, Israzon_es_especialNull is true and the typed getter throws until a
                // bool is assigned.
                this[this.tableRequisicionDetalleRespaldo.razon_es_especialColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RequisicionesRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the reference passed to the constructor; RequisicionesRow is a class, so
            /// handlers see the same row object that is in the table, with its current values.
            /// </summary>
            private RequisicionesRow eventRow;
            
            /// <summary>
            /// Which change happened, for example Add, Change, Delete or Commit; set once here,
            /// since the class has no setter.
            /// </summary>
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRowChangeEvent(RequisicionesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRow Row {
                get {
                    // Returns the stored reference, typed as RequisicionesRow, so handlers can
                    // read typed columns directly.
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    // Handlers branch on this value to tell, for example, an added row from a
                    // deleted one.
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RequisicionDetalleRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Same shape as the Requisiciones argument, but for a RequisicionDetalleRow.
            /// </summary>
            private RequisicionDetalleRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRowChangeEvent(RequisicionDetalleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RequisicionDetalleRespaldoRowChangeEvent : EventArgs {
            
            /// <summary>
            /// The typed row whose id_razon and razon_es_especial members are defined at the top of
            /// this class.
            /// </summary>
            private RequisicionDetalleRespaldoRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRespaldoRowChangeEvent(RequisicionDetalleRespaldoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRespaldoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// For a deleted row, Action tells the handler that column values may no longer be
            /// readable in their current version.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TransferenciaPRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the TransferenciaP row affected by the change.
            /// </summary>
            private TransferenciaPRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPRowChangeEvent(TransferenciaPRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PedidosLocalesRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the PedidosLocales row that raised the notice.
            /// </summary>
            private PedidosLocalesRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesRowChangeEvent(PedidosLocalesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PedidoDetalleRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds a PedidoDetalleRow, which is a different type from the PedidoDetalleMayoreoRow
            /// held by the class further down.
            /// </summary>
            private PedidoDetalleRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleRowChangeEvent(PedidoDetalleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PedidoDetalleMayoreoRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Row field for PedidoDetalleMayoreo changes.
            /// </summary>
            private PedidoDetalleMayoreoRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoRowChangeEvent(PedidoDetalleMayoreoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DetalleCajaRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Row field for DetalleCaja changes, matching DetalleCajaRowChangeEventHandler near
            /// the top.
            /// </summary>
            private DetalleCajaRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaRowChangeEvent(DetalleCajaRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class devolucion_prestamoRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds a devolucion_prestamoRow under its lower-case name, as in its delegate.
            /// </summary>
            private devolucion_prestamoRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoRowChangeEvent(devolucion_prestamoRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class detalleRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the row of the table named detalle.
            /// </summary>
            private detalleRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleRowChangeEvent(detalleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class SolicitudesDetalleRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the SolicitudesDetalle row involved in the change.
            /// </summary>
            private SolicitudesDetalleRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleRowChangeEvent(SolicitudesDetalleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RazonesRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds a RazonesRow, the row type of the Razones table.
            /// </summary>
            private RazonesRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesRowChangeEvent(RazonesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class EntregaPrestamosDetalleRowChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds the EntregaPrestamosDetalle row. It is the last argument class here, paired
            /// with the delegate declared near the top.
            /// </summary>
            private EntregaPrestamosDetalleRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleRowChangeEvent(EntregaPrestamosDetalleRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    // Returns the action recorded at construction. Like every argument class here,
                    // it offers only getters.
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
