#pragma warning disable 1591

namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsRequisiciones : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RequisicionDetalleDataTable : global::System.Data.TypedTableBase<RequisicionDetalleRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidadpendiente;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            private global::System.Data.DataColumn columntransito;
            
            private global::System.Data.DataColumn columntipo_transito;
            
            private global::System.Data.DataColumn columnid_razon;
            
            private global::System.Data.DataColumn columnrazon_es_especial;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleDataTable() {
                this.TableName = "RequisicionDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionDetalleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadpendienteColumn {
                get {
                    return this.columncantidadpendiente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transitoColumn {
                get {
                    return this.columntransito;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipo_transitoColumn {
                get {
                    return this.columntipo_transito;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_razonColumn {
                get {
                    return this.columnid_razon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn razon_es_especialColumn {
                get {
                    return this.columnrazon_es_especial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRow this[int index] {
                get {
                    return ((RequisicionDetalleRow)(this.Rows[index]));
                }
            }
            
            public event RequisicionDetalleRowChangeEventHandler RequisicionDetalleRowChanging;
            
            public event RequisicionDetalleRowChangeEventHandler RequisicionDetalleRowChanged;
            
            public event RequisicionDetalleRowChangeEventHandler RequisicionDetalleRowDeleting;
            
            public event RequisicionDetalleRowChangeEventHandler RequisicionDetalleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRequisicionDetalleRow(RequisicionDetalleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRow AddRequisicionDetalleRow(string codigoproducto, int cantidadpendiente, int cantidadleida, int inventario, string descripcion, string oem, int diferencia, string estante, int requisiciondetalleid, string transito, string tipo_transito, int id_razon, bool razon_es_especial) {
                RequisicionDetalleRow rowRequisicionDetalleRow = ((RequisicionDetalleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        cantidadpendiente,
                        cantidadleida,
                        inventario,
                        descripcion,
                        oem,
                        diferencia,
                        estante,
                        requisiciondetalleid,
                        transito,
                        tipo_transito,
                        id_razon,
                        razon_es_especial};
                rowRequisicionDetalleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRequisicionDetalleRow);
                return rowRequisicionDetalleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RequisicionDetalleDataTable cln = ((RequisicionDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RequisicionDetalleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidadpendiente = base.Columns["cantidadpendiente"];
                this.columncantidadleida = base.Columns["cantidadleida"];
                this.columninventario = base.Columns["inventario"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnestante = base.Columns["estante"];
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
                this.columntransito = base.Columns["transito"];
                this.columntipo_transito = base.Columns["tipo_transito"];
                this.columnid_razon = base.Columns["id_razon"];
                this.columnrazon_es_especial = base.Columns["razon_es_especial"];
            }
            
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
                this.columncodigoproducto.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRow NewRequisicionDetalleRow() {
                return ((RequisicionDetalleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RequisicionDetalleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RequisicionDetalleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RequisicionDetalleRowChanged != null)) {
                    this.RequisicionDetalleRowChanged(this, new RequisicionDetalleRowChangeEvent(((RequisicionDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RequisicionDetalleRowChanging != null)) {
                    this.RequisicionDetalleRowChanging(this, new RequisicionDetalleRowChangeEvent(((RequisicionDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RequisicionDetalleRowDeleted != null)) {
                    this.RequisicionDetalleRowDeleted(this, new RequisicionDetalleRowChangeEvent(((RequisicionDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RequisicionDetalleRowDeleting != null)) {
                    this.RequisicionDetalleRowDeleting(this, new RequisicionDetalleRowChangeEvent(((RequisicionDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRequisicionDetalleRow(RequisicionDetalleRow row) {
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
                attribute2.FixedValue = "RequisicionDetalleDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TransferenciaPDataTable : global::System.Data.TypedTableBase<TransferenciaPRow> {
            
            private global::System.Data.DataColumn columnnumerotransferencia;
            
            private global::System.Data.DataColumn columnfecha;
            
            private global::System.Data.DataColumn columnusuario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPDataTable() {
                this.TableName = "TransferenciaP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransferenciaPDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numerotransferenciaColumn {
                get {
                    return this.columnnumerotransferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fechaColumn {
                get {
                    return this.columnfecha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn usuarioColumn {
                get {
                    return this.columnusuario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPRow this[int index] {
                get {
                    return ((TransferenciaPRow)(this.Rows[index]));
                }
            }
            
            public event TransferenciaPRowChangeEventHandler TransferenciaPRowChanging;
            
            public event TransferenciaPRowChangeEventHandler TransferenciaPRowChanged;
            
            public event TransferenciaPRowChangeEventHandler TransferenciaPRowDeleting;
            
            public event TransferenciaPRowChangeEventHandler TransferenciaPRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTransferenciaPRow(TransferenciaPRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPRow AddTransferenciaPRow(string numerotransferencia, System.DateTime fecha, string usuario) {
                TransferenciaPRow rowTransferenciaPRow = ((TransferenciaPRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        numerotransferencia,
                        fecha,
                        usuario};
                rowTransferenciaPRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTransferenciaPRow);
                return rowTransferenciaPRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TransferenciaPDataTable cln = ((TransferenciaPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TransferenciaPDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnumerotransferencia = base.Columns["numerotransferencia"];
                this.columnfecha = base.Columns["fecha"];
                this.columnusuario = base.Columns["usuario"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnumerotransferencia = new global::System.Data.DataColumn("numerotransferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerotransferencia);
                this.columnfecha = new global::System.Data.DataColumn("fecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfecha);
                this.columnusuario = new global::System.Data.DataColumn("usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusuario);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransferenciaPRow NewTransferenciaPRow() {
                return ((TransferenciaPRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TransferenciaPRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TransferenciaPRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TransferenciaPRowChanged != null)) {
                    this.TransferenciaPRowChanged(this, new TransferenciaPRowChangeEvent(((TransferenciaPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TransferenciaPRowChanging != null)) {
                    this.TransferenciaPRowChanging(this, new TransferenciaPRowChangeEvent(((TransferenciaPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TransferenciaPRowDeleted != null)) {
                    this.TransferenciaPRowDeleted(this, new TransferenciaPRowChangeEvent(((TransferenciaPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TransferenciaPRowDeleting != null)) {
                    this.TransferenciaPRowDeleting(this, new TransferenciaPRowChangeEvent(((TransferenciaPRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTransferenciaPRow(TransferenciaPRow row) {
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
                attribute2.FixedValue = "TransferenciaPDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PedidosLocalesDataTable : global::System.Data.TypedTableBase<PedidosLocalesRow> {
            
            private global::System.Data.DataColumn columnsolicitudid;
            
            private global::System.Data.DataColumn columnfechahora;
            
            private global::System.Data.DataColumn columnnombreempleado;
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columnfactura_asociada_ot;
            
            private global::System.Data.DataColumn columncodigo_empleado_libera_fact_ot;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesDataTable() {
                this.TableName = "PedidosLocales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidosLocalesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solicitudidColumn {
                get {
                    return this.columnsolicitudid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fechahoraColumn {
                get {
                    return this.columnfechahora;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nombreempleadoColumn {
                get {
                    return this.columnnombreempleado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factura_asociada_otColumn {
                get {
                    return this.columnfactura_asociada_ot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigo_empleado_libera_fact_otColumn {
                get {
                    return this.columncodigo_empleado_libera_fact_ot;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesRow this[int index] {
                get {
                    return ((PedidosLocalesRow)(this.Rows[index]));
                }
            }
            
            public event PedidosLocalesRowChangeEventHandler PedidosLocalesRowChanging;
            
            public event PedidosLocalesRowChangeEventHandler PedidosLocalesRowChanged;
            
            public event PedidosLocalesRowChangeEventHandler PedidosLocalesRowDeleting;
            
            public event PedidosLocalesRowChangeEventHandler PedidosLocalesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPedidosLocalesRow(PedidosLocalesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesRow AddPedidosLocalesRow(string solicitudid, System.DateTime fechahora, string nombreempleado, string numerodocumento, string factura_asociada_ot, string codigo_empleado_libera_fact_ot) {
                PedidosLocalesRow rowPedidosLocalesRow = ((PedidosLocalesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        solicitudid,
                        fechahora,
                        nombreempleado,
                        numerodocumento,
                        factura_asociada_ot,
                        codigo_empleado_libera_fact_ot};
                rowPedidosLocalesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPedidosLocalesRow);
                return rowPedidosLocalesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PedidosLocalesDataTable cln = ((PedidosLocalesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PedidosLocalesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsolicitudid = base.Columns["solicitudid"];
                this.columnfechahora = base.Columns["fechahora"];
                this.columnnombreempleado = base.Columns["nombreempleado"];
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columnfactura_asociada_ot = base.Columns["factura_asociada_ot"];
                this.columncodigo_empleado_libera_fact_ot = base.Columns["codigo_empleado_libera_fact_ot"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsolicitudid = new global::System.Data.DataColumn("solicitudid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolicitudid);
                this.columnfechahora = new global::System.Data.DataColumn("fechahora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechahora);
                this.columnnombreempleado = new global::System.Data.DataColumn("nombreempleado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombreempleado);
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columnfactura_asociada_ot = new global::System.Data.DataColumn("factura_asociada_ot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactura_asociada_ot);
                this.columncodigo_empleado_libera_fact_ot = new global::System.Data.DataColumn("codigo_empleado_libera_fact_ot", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_empleado_libera_fact_ot);
                this.columnsolicitudid.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidosLocalesRow NewPedidosLocalesRow() {
                return ((PedidosLocalesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidosLocalesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PedidosLocalesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PedidosLocalesRowChanged != null)) {
                    this.PedidosLocalesRowChanged(this, new PedidosLocalesRowChangeEvent(((PedidosLocalesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PedidosLocalesRowChanging != null)) {
                    this.PedidosLocalesRowChanging(this, new PedidosLocalesRowChangeEvent(((PedidosLocalesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PedidosLocalesRowDeleted != null)) {
                    this.PedidosLocalesRowDeleted(this, new PedidosLocalesRowChangeEvent(((PedidosLocalesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PedidosLocalesRowDeleting != null)) {
                    this.PedidosLocalesRowDeleting(this, new PedidosLocalesRowChangeEvent(((PedidosLocalesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePedidosLocalesRow(PedidosLocalesRow row) {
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
                attribute2.FixedValue = "PedidosLocalesDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PedidoDetalleDataTable : global::System.Data.TypedTableBase<PedidoDetalleRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidadpendiente;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleDataTable() {
                this.TableName = "PedidoDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidoDetalleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadpendienteColumn {
                get {
                    return this.columncantidadpendiente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleRow this[int index] {
                get {
                    return ((PedidoDetalleRow)(this.Rows[index]));
                }
            }
            
            public event PedidoDetalleRowChangeEventHandler PedidoDetalleRowChanging;
            
            public event PedidoDetalleRowChangeEventHandler PedidoDetalleRowChanged;
            
            public event PedidoDetalleRowChangeEventHandler PedidoDetalleRowDeleting;
            
            public event PedidoDetalleRowChangeEventHandler PedidoDetalleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPedidoDetalleRow(PedidoDetalleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleRow AddPedidoDetalleRow(string codigoproducto, int cantidadpendiente, int cantidadleida, int inventario, string descripcion, string oem, int diferencia, string estante, int requisiciondetalleid) {
                PedidoDetalleRow rowPedidoDetalleRow = ((PedidoDetalleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        cantidadpendiente,
                        cantidadleida,
                        inventario,
                        descripcion,
                        oem,
                        diferencia,
                        estante,
                        requisiciondetalleid};
                rowPedidoDetalleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPedidoDetalleRow);
                return rowPedidoDetalleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PedidoDetalleDataTable cln = ((PedidoDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PedidoDetalleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidadpendiente = base.Columns["cantidadpendiente"];
                this.columncantidadleida = base.Columns["cantidadleida"];
                this.columninventario = base.Columns["inventario"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnestante = base.Columns["estante"];
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
            }
            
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
                this.columncodigoproducto.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleRow NewPedidoDetalleRow() {
                return ((PedidoDetalleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidoDetalleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PedidoDetalleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PedidoDetalleRowChanged != null)) {
                    this.PedidoDetalleRowChanged(this, new PedidoDetalleRowChangeEvent(((PedidoDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PedidoDetalleRowChanging != null)) {
                    this.PedidoDetalleRowChanging(this, new PedidoDetalleRowChangeEvent(((PedidoDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PedidoDetalleRowDeleted != null)) {
                    this.PedidoDetalleRowDeleted(this, new PedidoDetalleRowChangeEvent(((PedidoDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PedidoDetalleRowDeleting != null)) {
                    this.PedidoDetalleRowDeleting(this, new PedidoDetalleRowChangeEvent(((PedidoDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePedidoDetalleRow(PedidoDetalleRow row) {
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
                attribute2.FixedValue = "PedidoDetalleDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PedidoDetalleMayoreoDataTable : global::System.Data.TypedTableBase<PedidoDetalleMayoreoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidadpendiente;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            private global::System.Data.DataColumn columncantidad_encontrada;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoDataTable() {
                this.TableName = "PedidoDetalleMayoreo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PedidoDetalleMayoreoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadpendienteColumn {
                get {
                    return this.columncantidadpendiente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_encontradaColumn {
                get {
                    return this.columncantidad_encontrada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoRow this[int index] {
                get {
                    return ((PedidoDetalleMayoreoRow)(this.Rows[index]));
                }
            }
            
            public event PedidoDetalleMayoreoRowChangeEventHandler PedidoDetalleMayoreoRowChanging;
            
            public event PedidoDetalleMayoreoRowChangeEventHandler PedidoDetalleMayoreoRowChanged;
            
            public event PedidoDetalleMayoreoRowChangeEventHandler PedidoDetalleMayoreoRowDeleting;
            
            public event PedidoDetalleMayoreoRowChangeEventHandler PedidoDetalleMayoreoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPedidoDetalleMayoreoRow(PedidoDetalleMayoreoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoRow AddPedidoDetalleMayoreoRow(string codigoproducto, int cantidadpendiente, int cantidadleida, int inventario, string descripcion, string oem, int diferencia, string estante, int requisiciondetalleid, int cantidad_encontrada) {
                PedidoDetalleMayoreoRow rowPedidoDetalleMayoreoRow = ((PedidoDetalleMayoreoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        cantidadpendiente,
                        cantidadleida,
                        inventario,
                        descripcion,
                        oem,
                        diferencia,
                        estante,
                        requisiciondetalleid,
                        cantidad_encontrada};
                rowPedidoDetalleMayoreoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPedidoDetalleMayoreoRow);
                return rowPedidoDetalleMayoreoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PedidoDetalleMayoreoDataTable cln = ((PedidoDetalleMayoreoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PedidoDetalleMayoreoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidadpendiente = base.Columns["cantidadpendiente"];
                this.columncantidadleida = base.Columns["cantidadleida"];
                this.columninventario = base.Columns["inventario"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnestante = base.Columns["estante"];
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
                this.columncantidad_encontrada = base.Columns["cantidad_encontrada"];
            }
            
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
                this.columncantidad_encontrada = new global::System.Data.DataColumn("cantidad_encontrada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_encontrada);
                this.columncodigoproducto.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PedidoDetalleMayoreoRow NewPedidoDetalleMayoreoRow() {
                return ((PedidoDetalleMayoreoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidoDetalleMayoreoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PedidoDetalleMayoreoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PedidoDetalleMayoreoRowChanged != null)) {
                    this.PedidoDetalleMayoreoRowChanged(this, new PedidoDetalleMayoreoRowChangeEvent(((PedidoDetalleMayoreoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PedidoDetalleMayoreoRowChanging != null)) {
                    this.PedidoDetalleMayoreoRowChanging(this, new PedidoDetalleMayoreoRowChangeEvent(((PedidoDetalleMayoreoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PedidoDetalleMayoreoRowDeleted != null)) {
                    this.PedidoDetalleMayoreoRowDeleted(this, new PedidoDetalleMayoreoRowChangeEvent(((PedidoDetalleMayoreoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PedidoDetalleMayoreoRowDeleting != null)) {
                    this.PedidoDetalleMayoreoRowDeleting(this, new PedidoDetalleMayoreoRowChangeEvent(((PedidoDetalleMayoreoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePedidoDetalleMayoreoRow(PedidoDetalleMayoreoRow row) {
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
                attribute2.FixedValue = "PedidoDetalleMayoreoDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DetalleCajaDataTable : global::System.Data.TypedTableBase<DetalleCajaRow> {
            
            private global::System.Data.DataColumn columndetalleid;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columncantidad_solicitud;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnpendiente;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaDataTable() {
                this.TableName = "DetalleCaja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetalleCajaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detalleidColumn {
                get {
                    return this.columndetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_solicitudColumn {
                get {
                    return this.columncantidad_solicitud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pendienteColumn {
                get {
                    return this.columnpendiente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaRow this[int index] {
                get {
                    return ((DetalleCajaRow)(this.Rows[index]));
                }
            }
            
            public event DetalleCajaRowChangeEventHandler DetalleCajaRowChanging;
            
            public event DetalleCajaRowChangeEventHandler DetalleCajaRowChanged;
            
            public event DetalleCajaRowChangeEventHandler DetalleCajaRowDeleting;
            
            public event DetalleCajaRowChangeEventHandler DetalleCajaRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDetalleCajaRow(DetalleCajaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaRow AddDetalleCajaRow(int detalleid, string codigoproducto, int cantidad, int cantidad_solicitud, string descripcion, string oem, int pendiente) {
                DetalleCajaRow rowDetalleCajaRow = ((DetalleCajaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        detalleid,
                        codigoproducto,
                        cantidad,
                        cantidad_solicitud,
                        descripcion,
                        oem,
                        pendiente};
                rowDetalleCajaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDetalleCajaRow);
                return rowDetalleCajaRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DetalleCajaDataTable cln = ((DetalleCajaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DetalleCajaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndetalleid = base.Columns["detalleid"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columncantidad_solicitud = base.Columns["cantidad_solicitud"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columnpendiente = base.Columns["pendiente"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndetalleid = new global::System.Data.DataColumn("detalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndetalleid);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columncantidad_solicitud = new global::System.Data.DataColumn("cantidad_solicitud", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitud);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnpendiente = new global::System.Data.DataColumn("pendiente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpendiente);
                this.columncodigoproducto.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetalleCajaRow NewDetalleCajaRow() {
                return ((DetalleCajaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DetalleCajaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DetalleCajaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DetalleCajaRowChanged != null)) {
                    this.DetalleCajaRowChanged(this, new DetalleCajaRowChangeEvent(((DetalleCajaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DetalleCajaRowChanging != null)) {
                    this.DetalleCajaRowChanging(this, new DetalleCajaRowChangeEvent(((DetalleCajaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DetalleCajaRowDeleted != null)) {
                    this.DetalleCajaRowDeleted(this, new DetalleCajaRowChangeEvent(((DetalleCajaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DetalleCajaRowDeleting != null)) {
                    this.DetalleCajaRowDeleting(this, new DetalleCajaRowChangeEvent(((DetalleCajaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDetalleCajaRow(DetalleCajaRow row) {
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
                attribute2.FixedValue = "DetalleCajaDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class devolucion_prestamoDataTable : global::System.Data.TypedTableBase<devolucion_prestamoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnsolicitud_detalle_id;
            
            private global::System.Data.DataColumn columncantidad_entregada;
            
            private global::System.Data.DataColumn columncantidad_devuelta;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columncantidad_leida;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoDataTable() {
                this.TableName = "devolucion_prestamo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal devolucion_prestamoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solicitud_detalle_idColumn {
                get {
                    return this.columnsolicitud_detalle_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_entregadaColumn {
                get {
                    return this.columncantidad_entregada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_devueltaColumn {
                get {
                    return this.columncantidad_devuelta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_leidaColumn {
                get {
                    return this.columncantidad_leida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoRow this[int index] {
                get {
                    return ((devolucion_prestamoRow)(this.Rows[index]));
                }
            }
            
            public event devolucion_prestamoRowChangeEventHandler devolucion_prestamoRowChanging;
            
            public event devolucion_prestamoRowChangeEventHandler devolucion_prestamoRowChanged;
            
            public event devolucion_prestamoRowChangeEventHandler devolucion_prestamoRowDeleting;
            
            public event devolucion_prestamoRowChangeEventHandler devolucion_prestamoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Adddevolucion_prestamoRow(devolucion_prestamoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoRow Adddevolucion_prestamoRow(string codigoproducto, string solicitud_detalle_id, string cantidad_entregada, string cantidad_devuelta, string diferencia, string cantidad_leida) {
                devolucion_prestamoRow rowdevolucion_prestamoRow = ((devolucion_prestamoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        solicitud_detalle_id,
                        cantidad_entregada,
                        cantidad_devuelta,
                        diferencia,
                        cantidad_leida};
                rowdevolucion_prestamoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdevolucion_prestamoRow);
                return rowdevolucion_prestamoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                devolucion_prestamoDataTable cln = ((devolucion_prestamoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new devolucion_prestamoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnsolicitud_detalle_id = base.Columns["solicitud_detalle_id"];
                this.columncantidad_entregada = base.Columns["cantidad_entregada"];
                this.columncantidad_devuelta = base.Columns["cantidad_devuelta"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columncantidad_leida = base.Columns["cantidad_leida"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnsolicitud_detalle_id = new global::System.Data.DataColumn("solicitud_detalle_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolicitud_detalle_id);
                this.columncantidad_entregada = new global::System.Data.DataColumn("cantidad_entregada", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada);
                this.columncantidad_devuelta = new global::System.Data.DataColumn("cantidad_devuelta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_devuelta);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columncantidad_leida = new global::System.Data.DataColumn("cantidad_leida", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_leida);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public devolucion_prestamoRow Newdevolucion_prestamoRow() {
                return ((devolucion_prestamoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new devolucion_prestamoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(devolucion_prestamoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.devolucion_prestamoRowChanged != null)) {
                    this.devolucion_prestamoRowChanged(this, new devolucion_prestamoRowChangeEvent(((devolucion_prestamoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.devolucion_prestamoRowChanging != null)) {
                    this.devolucion_prestamoRowChanging(this, new devolucion_prestamoRowChangeEvent(((devolucion_prestamoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.devolucion_prestamoRowDeleted != null)) {
                    this.devolucion_prestamoRowDeleted(this, new devolucion_prestamoRowChangeEvent(((devolucion_prestamoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.devolucion_prestamoRowDeleting != null)) {
                    this.devolucion_prestamoRowDeleting(this, new devolucion_prestamoRowChangeEvent(((devolucion_prestamoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removedevolucion_prestamoRow(devolucion_prestamoRow row) {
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
                attribute2.FixedValue = "devolucion_prestamoDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class detalleDataTable : global::System.Data.TypedTableBase<detalleRow> {
            
            private global::System.Data.DataColumn columntransferencia_num;
            
            private global::System.Data.DataColumn columnsucursal_destino;
            
            private global::System.Data.DataColumn columninventario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleDataTable() {
                this.TableName = "detalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal detalleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transferencia_numColumn {
                get {
                    return this.columntransferencia_num;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sucursal_destinoColumn {
                get {
                    return this.columnsucursal_destino;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleRow this[int index] {
                get {
                    return ((detalleRow)(this.Rows[index]));
                }
            }
            
            public event detalleRowChangeEventHandler detalleRowChanging;
            
            public event detalleRowChangeEventHandler detalleRowChanged;
            
            public event detalleRowChangeEventHandler detalleRowDeleting;
            
            public event detalleRowChangeEventHandler detalleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddetalleRow(detalleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleRow AdddetalleRow(string transferencia_num, string sucursal_destino, int inventario) {
                detalleRow rowdetalleRow = ((detalleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        transferencia_num,
                        sucursal_destino,
                        inventario};
                rowdetalleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdetalleRow);
                return rowdetalleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                detalleDataTable cln = ((detalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new detalleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntransferencia_num = base.Columns["transferencia_num"];
                this.columnsucursal_destino = base.Columns["sucursal_destino"];
                this.columninventario = base.Columns["inventario"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columntransferencia_num = new global::System.Data.DataColumn("transferencia_num", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransferencia_num);
                this.columnsucursal_destino = new global::System.Data.DataColumn("sucursal_destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal_destino);
                this.columninventario = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public detalleRow NewdetalleRow() {
                return ((detalleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new detalleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(detalleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.detalleRowChanged != null)) {
                    this.detalleRowChanged(this, new detalleRowChangeEvent(((detalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.detalleRowChanging != null)) {
                    this.detalleRowChanging(this, new detalleRowChangeEvent(((detalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.detalleRowDeleted != null)) {
                    this.detalleRowDeleted(this, new detalleRowChangeEvent(((detalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.detalleRowDeleting != null)) {
                    this.detalleRowDeleting(this, new detalleRowChangeEvent(((detalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedetalleRow(detalleRow row) {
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
                attribute2.FixedValue = "detalleDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SolicitudesDetalleDataTable : global::System.Data.TypedTableBase<SolicitudesDetalleRow> {
            
            private global::System.Data.DataColumn columnsolicitudid;
            
            private global::System.Data.DataColumn columnsolicituddetalleid;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad_leida;
            
            private global::System.Data.DataColumn columncantidad_encontrada;
            
            private global::System.Data.DataColumn columncantidad_entregada;
            
            private global::System.Data.DataColumn columncantidad_devuelta;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columncantidad_pendiente_entregar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleDataTable() {
                this.TableName = "SolicitudesDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SolicitudesDetalleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solicitudidColumn {
                get {
                    return this.columnsolicitudid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solicituddetalleidColumn {
                get {
                    return this.columnsolicituddetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_leidaColumn {
                get {
                    return this.columncantidad_leida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_encontradaColumn {
                get {
                    return this.columncantidad_encontrada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_entregadaColumn {
                get {
                    return this.columncantidad_entregada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_devueltaColumn {
                get {
                    return this.columncantidad_devuelta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_pendiente_entregarColumn {
                get {
                    return this.columncantidad_pendiente_entregar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleRow this[int index] {
                get {
                    return ((SolicitudesDetalleRow)(this.Rows[index]));
                }
            }
            
            public event SolicitudesDetalleRowChangeEventHandler SolicitudesDetalleRowChanging;
            
            public event SolicitudesDetalleRowChangeEventHandler SolicitudesDetalleRowChanged;
            
            public event SolicitudesDetalleRowChangeEventHandler SolicitudesDetalleRowDeleting;
            
            public event SolicitudesDetalleRowChangeEventHandler SolicitudesDetalleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSolicitudesDetalleRow(SolicitudesDetalleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleRow AddSolicitudesDetalleRow(int solicitudid, int solicituddetalleid, string codigoproducto, string descripcion, int cantidad_leida, int cantidad_encontrada, int cantidad_entregada, int cantidad_devuelta, int diferencia, int cantidad_pendiente_entregar) {
                SolicitudesDetalleRow rowSolicitudesDetalleRow = ((SolicitudesDetalleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        solicitudid,
                        solicituddetalleid,
                        codigoproducto,
                        descripcion,
                        cantidad_leida,
                        cantidad_encontrada,
                        cantidad_entregada,
                        cantidad_devuelta,
                        diferencia,
                        cantidad_pendiente_entregar};
                rowSolicitudesDetalleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSolicitudesDetalleRow);
                return rowSolicitudesDetalleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SolicitudesDetalleDataTable cln = ((SolicitudesDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SolicitudesDetalleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsolicitudid = base.Columns["solicitudid"];
                this.columnsolicituddetalleid = base.Columns["solicituddetalleid"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad_leida = base.Columns["cantidad_leida"];
                this.columncantidad_encontrada = base.Columns["cantidad_encontrada"];
                this.columncantidad_entregada = base.Columns["cantidad_entregada"];
                this.columncantidad_devuelta = base.Columns["cantidad_devuelta"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columncantidad_pendiente_entregar = base.Columns["cantidad_pendiente_entregar"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsolicitudid = new global::System.Data.DataColumn("solicitudid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolicitudid);
                this.columnsolicituddetalleid = new global::System.Data.DataColumn("solicituddetalleid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolicituddetalleid);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad_leida = new global::System.Data.DataColumn("cantidad_leida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_leida);
                this.columncantidad_encontrada = new global::System.Data.DataColumn("cantidad_encontrada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_encontrada);
                this.columncantidad_entregada = new global::System.Data.DataColumn("cantidad_entregada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_entregada);
                this.columncantidad_devuelta = new global::System.Data.DataColumn("cantidad_devuelta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_devuelta);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columncantidad_pendiente_entregar = new global::System.Data.DataColumn("cantidad_pendiente_entregar", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_pendiente_entregar);
                this.columnsolicituddetalleid.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SolicitudesDetalleRow NewSolicitudesDetalleRow() {
                return ((SolicitudesDetalleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SolicitudesDetalleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SolicitudesDetalleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SolicitudesDetalleRowChanged != null)) {
                    this.SolicitudesDetalleRowChanged(this, new SolicitudesDetalleRowChangeEvent(((SolicitudesDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SolicitudesDetalleRowChanging != null)) {
                    this.SolicitudesDetalleRowChanging(this, new SolicitudesDetalleRowChangeEvent(((SolicitudesDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SolicitudesDetalleRowDeleted != null)) {
                    this.SolicitudesDetalleRowDeleted(this, new SolicitudesDetalleRowChangeEvent(((SolicitudesDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SolicitudesDetalleRowDeleting != null)) {
                    this.SolicitudesDetalleRowDeleting(this, new SolicitudesDetalleRowChangeEvent(((SolicitudesDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSolicitudesDetalleRow(SolicitudesDetalleRow row) {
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
                attribute2.FixedValue = "SolicitudesDetalleDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RazonesDataTable : global::System.Data.TypedTableBase<RazonesRow> {
            
            private global::System.Data.DataColumn columnid_razon;
            
            private global::System.Data.DataColumn columndescripcion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesDataTable() {
                this.TableName = "Razones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RazonesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_razonColumn {
                get {
                    return this.columnid_razon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesRow this[int index] {
                get {
                    return ((RazonesRow)(this.Rows[index]));
                }
            }
            
            public event RazonesRowChangeEventHandler RazonesRowChanging;
            
            public event RazonesRowChangeEventHandler RazonesRowChanged;
            
            public event RazonesRowChangeEventHandler RazonesRowDeleting;
            
            public event RazonesRowChangeEventHandler RazonesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRazonesRow(RazonesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesRow AddRazonesRow(int id_razon, string descripcion) {
                RazonesRow rowRazonesRow = ((RazonesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_razon,
                        descripcion};
                rowRazonesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRazonesRow);
                return rowRazonesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RazonesDataTable cln = ((RazonesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RazonesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_razon = base.Columns["id_razon"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_razon = new global::System.Data.DataColumn("id_razon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_razon);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RazonesRow NewRazonesRow() {
                return ((RazonesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RazonesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RazonesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RazonesRowChanged != null)) {
                    this.RazonesRowChanged(this, new RazonesRowChangeEvent(((RazonesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RazonesRowChanging != null)) {
                    this.RazonesRowChanging(this, new RazonesRowChangeEvent(((RazonesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RazonesRowDeleted != null)) {
                    this.RazonesRowDeleted(this, new RazonesRowChangeEvent(((RazonesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RazonesRowDeleting != null)) {
                    this.RazonesRowDeleting(this, new RazonesRowChangeEvent(((RazonesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRazonesRow(RazonesRow row) {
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
                attribute2.FixedValue = "RazonesDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EntregaPrestamosDetalleDataTable : global::System.Data.TypedTableBase<EntregaPrestamosDetalleRow> {
            
            private global::System.Data.DataColumn columnid_solicitud;
            
            private global::System.Data.DataColumn columnid_solicitud_detalle;
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnid_razon;
            
            private global::System.Data.DataColumn columncantidad_solicitada;
            
            private global::System.Data.DataColumn columncantidad_diferencia;
            
            private global::System.Data.DataColumn columncantidad_inventario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleDataTable() {
                this.TableName = "EntregaPrestamosDetalle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EntregaPrestamosDetalleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_solicitudColumn {
                get {
                    return this.columnid_solicitud;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_solicitud_detalleColumn {
                get {
                    return this.columnid_solicitud_detalle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_razonColumn {
                get {
                    return this.columnid_razon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_solicitadaColumn {
                get {
                    return this.columncantidad_solicitada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_diferenciaColumn {
                get {
                    return this.columncantidad_diferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidad_inventarioColumn {
                get {
                    return this.columncantidad_inventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleRow this[int index] {
                get {
                    return ((EntregaPrestamosDetalleRow)(this.Rows[index]));
                }
            }
            
            public event EntregaPrestamosDetalleRowChangeEventHandler EntregaPrestamosDetalleRowChanging;
            
            public event EntregaPrestamosDetalleRowChangeEventHandler EntregaPrestamosDetalleRowChanged;
            
            public event EntregaPrestamosDetalleRowChangeEventHandler EntregaPrestamosDetalleRowDeleting;
            
            public event EntregaPrestamosDetalleRowChangeEventHandler EntregaPrestamosDetalleRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEntregaPrestamosDetalleRow(EntregaPrestamosDetalleRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleRow AddEntregaPrestamosDetalleRow(int id_solicitud, int id_solicitud_detalle, string codigoproducto, int cantidad, int id_razon, int cantidad_solicitada, int cantidad_diferencia, int cantidad_inventario) {
                EntregaPrestamosDetalleRow rowEntregaPrestamosDetalleRow = ((EntregaPrestamosDetalleRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id_solicitud,
                        id_solicitud_detalle,
                        codigoproducto,
                        cantidad,
                        id_razon,
                        cantidad_solicitada,
                        cantidad_diferencia,
                        cantidad_inventario};
                rowEntregaPrestamosDetalleRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEntregaPrestamosDetalleRow);
                return rowEntregaPrestamosDetalleRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EntregaPrestamosDetalleDataTable cln = ((EntregaPrestamosDetalleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EntregaPrestamosDetalleDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_solicitud = base.Columns["id_solicitud"];
                this.columnid_solicitud_detalle = base.Columns["id_solicitud_detalle"];
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnid_razon = base.Columns["id_razon"];
                this.columncantidad_solicitada = base.Columns["cantidad_solicitada"];
                this.columncantidad_diferencia = base.Columns["cantidad_diferencia"];
                this.columncantidad_inventario = base.Columns["cantidad_inventario"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_solicitud = new global::System.Data.DataColumn("id_solicitud", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_solicitud);
                this.columnid_solicitud_detalle = new global::System.Data.DataColumn("id_solicitud_detalle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_solicitud_detalle);
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnid_razon = new global::System.Data.DataColumn("id_razon", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_razon);
                this.columncantidad_solicitada = new global::System.Data.DataColumn("cantidad_solicitada", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_solicitada);
                this.columncantidad_diferencia = new global::System.Data.DataColumn("cantidad_diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_diferencia);
                this.columncantidad_inventario = new global::System.Data.DataColumn("cantidad_inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad_inventario);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EntregaPrestamosDetalleRow NewEntregaPrestamosDetalleRow() {
                return ((EntregaPrestamosDetalleRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EntregaPrestamosDetalleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EntregaPrestamosDetalleRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EntregaPrestamosDetalleRowChanged != null)) {
                    this.EntregaPrestamosDetalleRowChanged(this, new EntregaPrestamosDetalleRowChangeEvent(((EntregaPrestamosDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EntregaPrestamosDetalleRowChanging != null)) {
                    this.EntregaPrestamosDetalleRowChanging(this, new EntregaPrestamosDetalleRowChangeEvent(((EntregaPrestamosDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EntregaPrestamosDetalleRowDeleted != null)) {
                    this.EntregaPrestamosDetalleRowDeleted(this, new EntregaPrestamosDetalleRowChangeEvent(((EntregaPrestamosDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EntregaPrestamosDetalleRowDeleting != null)) {
                    this.EntregaPrestamosDetalleRowDeleting(this, new EntregaPrestamosDetalleRowChangeEvent(((EntregaPrestamosDetalleRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEntregaPrestamosDetalleRow(EntregaPrestamosDetalleRow row) {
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
                attribute2.FixedValue = "EntregaPrestamosDetalleDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RequisicionDetalleRespaldoDataTable : global::System.Data.TypedTableBase<RequisicionDetalleRespaldoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columncantidadpendiente;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columnrequisiciondetalleid;
            
            private global::System.Data.DataColumn columntransito;
            
            private global::System.Data.DataColumn columntipo_transito;
            
            private global::System.Data.DataColumn columnid_razon;
            
            private global::System.Data.DataColumn columnrazon_es_especial;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRespaldoDataTable() {
                this.TableName = "RequisicionDetalleRespaldo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionDetalleRespaldoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoproductoColumn {
                get {
                    return this.columncodigoproducto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadpendienteColumn {
                get {
                    return this.columncantidadpendiente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn requisiciondetalleidColumn {
                get {
                    return this.columnrequisiciondetalleid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transitoColumn {
                get {
                    return this.columntransito;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipo_transitoColumn {
                get {
                    return this.columntipo_transito;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_razonColumn {
                get {
                    return this.columnid_razon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn razon_es_especialColumn {
                get {
                    return this.columnrazon_es_especial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRespaldoRow this[int index] {
                get {
                    return ((RequisicionDetalleRespaldoRow)(this.Rows[index]));
                }
            }
            
            public event RequisicionDetalleRespaldoRowChangeEventHandler dg;
            
            public event RequisicionDetalleRespaldoRowChangeEventHandler dh;
            
            public event RequisicionDetalleRespaldoRowChangeEventHandler di;
            
            public event RequisicionDetalleRespaldoRowChangeEventHandler dj;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRequisicionDetalleRespaldoRow(RequisicionDetalleRespaldoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionDetalleRespaldoRow AddRequisicionDetalleRespaldoRow(string codigoproducto, int cantidadpendiente, int cantidadleida, int inventario, string descripcion, string oem, int diferencia, string estante, int requisiciondetalleid, string transito, string tipo_transito, int id_razon, bool razon_es_especial) {
                RequisicionDetalleRespaldoRow rowRequisicionDetalleRespaldoRow = ((RequisicionDetalleRespaldoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        cantidadpendiente,
                        cantidadleida,
                        inventario,
                        descripcion,
                        oem,
                        diferencia,
                        estante,
                        requisiciondetalleid,
                        transito,
                        tipo_transito,
                        id_razon,
                        razon_es_especial};
                rowRequisicionDetalleRespaldoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRequisicionDetalleRespaldoRow);
                return rowRequisicionDetalleRespaldoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RequisicionDetalleRespaldoDataTable cln = ((RequisicionDetalleRespaldoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RequisicionDetalleRespaldoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columncantidadpendiente = base.Columns["cantidadpendiente"];
                this.columncantidadleida = base.Columns["cantidadleida"];
                this.columninventario = base.Columns["inventario"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnestante = base.Columns["estante"];
                this.columnrequisiciondetalleid = base.Columns["requisiciondetalleid"];
                this.columntransito = base.Columns["transito"];
                this.columntipo_transito = base.Columns["tipo_transito"];
                this.columnid_razon = base.Columns["id_razon"];
                this.columnrazon_es_especial = base.Columns["razon_es_especial"];
            }
        }
    }
}

#pragma warning restore 1591
