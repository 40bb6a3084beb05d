#pragma warning disable 1591

namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsRequisiciones : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RequisicionDetalleRespaldoDataTable : global::System.Data.TypedTableBase<RequisicionDetalleRespaldoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidadpendiente = new global::System.Data.DataColumn("cantidadpendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadpendiente);
                this.columncantidadleida = new global::System.Data.DataColumn("cantidadleida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadleida);
                this.columninventario = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columnrequisiciondetalleid = new global::System.Data.DataColumn("requisiciondetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequisiciondetalleid);
                this.columntransito = new global::System.Data.DataColumn("transito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransito);
                this.columntipo_transito = new global::System.Data.DataColumn("tipo_transito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_transito);
                this.columnid_razon = new global::System.Data.DataColumn("id_razon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_razon);
                this.columnrazon_es_especial = new global::System.Data.DataColumn("razon_es_especial", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrazon_es_especial);
                this.columnid_razon.DefaultValue = ((object)(0));

            }
            
			/// <summary>
			///Creates a new RequisicionDetalleRespaldoRow object.
			///</summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public RequisicionDetalleRespaldoRow NewRequisicionDetalleRespaldoRow() {
                return ((RequisicionDetalleRespaldoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RequisicionDetalleRespaldoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RequisicionDetalleRespaldoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dh != null)) {
                    this.dh(this, new RequisicionDetalleRespaldoRowChangeEvent(((RequisicionDetalleRespaldoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dg != null)) {
                    this.dg(this, new RequisicionDetalleRespaldoRowChangeEvent(((RequisicionDetalleRespaldoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dj != null)) {
                    this.dj(this, new RequisicionDetalleRespaldoRowChangeEvent(((RequisicionDetalleRespaldoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.di != null)) {
                    this.di(this, new RequisicionDetalleRespaldoRowChangeEvent(((RequisicionDetalleRespaldoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRequisicionDetalleRespaldoRow(RequisicionDetalleRespaldoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsRequisiciones ds = new dsRequisiciones();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RequisicionDetalleRespaldoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RequisicionesRow : global::System.Data.DataRow {
            
            private RequisicionesDataTable tableRequisiciones;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRequisiciones = ((RequisicionesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numerorequisicion {
                get {
                    return ((int)(this[this.tableRequisiciones.numerorequisicionColumn]));
                }
                set {
                    this[this.tableRequisiciones.numerorequisicionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string solicita {
                get {
                    try {
                        return ((string)(this[this.tableRequisiciones.solicitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'solicita\' de la tabla \'Requisiciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisiciones.solicitaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fechasolicitada {
                get {
                    try {
                        return ((string)(this[this.tableRequisiciones.fechasolicitadaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechasolicitada\' de la tabla \'Requisiciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisiciones.fechasolicitadaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estado {
                get {
                    try {
                        return ((string)(this[this.tableRequisiciones.estadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estado\' de la tabla \'Requisiciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisiciones.estadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool es_resurtido {
                get {
                    try {
                        return ((bool)(this[this.tableRequisiciones.es_resurtidoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'es_resurtido\' de la tabla \'Requisiciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisiciones.es_resurtidoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string razon {
                get {
                    try {
                        return ((string)(this[this.tableRequisiciones.razonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'razon\' de la tabla \'Requisiciones\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisiciones.razonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssolicitaNull() {
                return this.IsNull(this.tableRequisiciones.solicitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsolicitaNull() {
                this[this.tableRequisiciones.solicitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechasolicitadaNull() {
                return this.IsNull(this.tableRequisiciones.fechasolicitadaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechasolicitadaNull() {
                this[this.tableRequisiciones.fechasolicitadaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestadoNull() {
                return this.IsNull(this.tableRequisiciones.estadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestadoNull() {
                this[this.tableRequisiciones.estadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ises_resurtidoNull() {
                return this.IsNull(this.tableRequisiciones.es_resurtidoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setes_resurtidoNull() {
                this[this.tableRequisiciones.es_resurtidoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrazonNull() {
                return this.IsNull(this.tableRequisiciones.razonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrazonNull() {
                this[this.tableRequisiciones.razonColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RequisicionDetalleRow : global::System.Data.DataRow {
            
            private RequisicionDetalleDataTable tableRequisicionDetalle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionDetalleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRequisicionDetalle = ((RequisicionDetalleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tableRequisicionDetalle.codigoproductoColumn]));
                }
                set {
                    this[this.tableRequisicionDetalle.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadpendiente {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.cantidadpendienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadpendiente\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.cantidadpendienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalle.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalle.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalle.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int requisiciondetalleid {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.requisiciondetalleidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'requisiciondetalleid\' de la tabla \'RequisicionDetalle\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.requisiciondetalleidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transito {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalle.transitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'transito\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.transitoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipo_transito {
                get {
                    try {
                        return ((string)(this[this.tableRequisicionDetalle.tipo_transitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo_transito\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.tipo_transitoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_razon {
                get {
                    try {
                        return ((int)(this[this.tableRequisicionDetalle.id_razonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'id_razon\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.id_razonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool razon_es_especial {
                get {
                    try {
                        return ((bool)(this[this.tableRequisicionDetalle.razon_es_especialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'razon_es_especial\' de la tabla \'RequisicionDetalle\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableRequisicionDetalle.razon_es_especialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadpendienteNull() {
                return this.IsNull(this.tableRequisicionDetalle.cantidadpendienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadpendienteNull() {
                this[this.tableRequisicionDetalle.cantidadpendienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                return this.IsNull(this.tableRequisicionDetalle.cantidadleidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tableRequisicionDetalle.cantidadleidaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tableRequisicionDetalle.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tableRequisicionDetalle.inventarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableRequisicionDetalle.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableRequisicionDetalle.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableRequisicionDetalle.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableRequisicionDetalle.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tableRequisicionDetalle.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tableRequisicionDetalle.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tableRequisicionDetalle.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tableRequisicionDetalle.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrequisiciondetalleidNull() {
                return this.IsNull(this.tableRequisicionDetalle.requisiciondetalleidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrequisiciondetalleidNull() {
                this[this.tableRequisicionDetalle.requisiciondetalleidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransitoNull() {
                return this.IsNull(this.tableRequisicionDetalle.transitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransitoNull() {
                this[this.tableRequisicionDetalle.transitoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istipo_transitoNull() {
                return this.IsNull(this.tableRequisicionDetalle.tipo_transitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settipo_transitoNull() {
                this[this.tableRequisicionDetalle.tipo_transitoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_razonNull() {
                return this.IsNull(this.tableRequisicionDetalle.id_razonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_razonNull() {
                this[this.tableRequisicionDetalle.id_razonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Israzon_es_especialNull() {
                return this.IsNull(this.tableRequisicionDetalle.razon_es_especialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrazon_es_especialNull() {
                this[this.tableRequisicionDetalle.razon_es_especialColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TransferenciaPRow : global::System.Data.DataRow {
            
            private TransferenciaPDataTable tableTransferenciaP;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransferenciaPRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransferenciaP = ((TransferenciaPDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerotransferencia {
                get {
                    try {
                        return ((string)(this[this.tableTransferenciaP.numerotransferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerotransferencia\' de la tabla \'TransferenciaP\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransferenciaP.numerotransferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fecha {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTransferenciaP.fechaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fecha\' de la tabla \'TransferenciaP\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransferenciaP.fechaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string usuario {
                get {
                    try {
                        return ((string)(this[this.tableTransferenciaP.usuarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'usuario\' de la tabla \'TransferenciaP\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransferenciaP.usuarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerotransferenciaNull() {
                return this.IsNull(this.tableTransferenciaP.numerotransferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerotransferenciaNull() {
                this[this.tableTransferenciaP.numerotransferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfechaNull() {
                return this.IsNull(this.tableTransferenciaP.fechaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfechaNull() {
                this[this.tableTransferenciaP.fechaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsusuarioNull() {
                return this.IsNull(this.tableTransferenciaP.usuarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetusuarioNull() {
                this[this.tableTransferenciaP.usuarioColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PedidosLocalesRow : global::System.Data.DataRow {
            
            private PedidosLocalesDataTable tablePedidosLocales;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidosLocalesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePedidosLocales = ((PedidosLocalesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string solicitudid {
                get {
                    return ((string)(this[this.tablePedidosLocales.solicitudidColumn]));
                }
                set {
                    this[this.tablePedidosLocales.solicitudidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime fechahora {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePedidosLocales.fechahoraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'fechahora\' de la tabla \'PedidosLocales\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidosLocales.fechahoraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nombreempleado {
                get {
                    try {
                        return ((string)(this[this.tablePedidosLocales.nombreempleadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'nombreempleado\' de la tabla \'PedidosLocales\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidosLocales.nombreempleadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tablePedidosLocales.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'PedidosLocales\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablePedidosLocales.numerodocumentoColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
