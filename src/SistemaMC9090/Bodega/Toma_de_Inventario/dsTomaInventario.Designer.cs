#pragma warning disable 1591

namespace SistemaMC9090.Bodega.Toma_de_Inventario {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsTomaInventario")]
    public partial class dsTomaInventario : global::System.Data.DataSet {
        
        private TomaInventarioDataTable tableTomaInventario;
        
        private OtrosProductosCapturadosEnTomaInventarioDataTable tableOtrosProductosCapturadosEnTomaInventario;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsTomaInventario() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TomaInventarioDataTable TomaInventario {
            get {
                return this.tableTomaInventario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OtrosProductosCapturadosEnTomaInventarioDataTable OtrosProductosCapturadosEnTomaInventario {
            get {
                return this.tableOtrosProductosCapturadosEnTomaInventario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dsTomaInventario cln = ((dsTomaInventario)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TomaInventario"] != null)) {
                    base.Tables.Add(new TomaInventarioDataTable(ds.Tables["TomaInventario"]));
                }
                if ((ds.Tables["OtrosProductosCapturadosEnTomaInventario"] != null)) {
                    base.Tables.Add(new OtrosProductosCapturadosEnTomaInventarioDataTable(ds.Tables["OtrosProductosCapturadosEnTomaInventario"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTomaInventario = ((TomaInventarioDataTable)(base.Tables["TomaInventario"]));
            if ((initTable == true)) {
                if ((this.tableTomaInventario != null)) {
                    this.tableTomaInventario.InitVars();
                }
            }
            this.tableOtrosProductosCapturadosEnTomaInventario = ((OtrosProductosCapturadosEnTomaInventarioDataTable)(base.Tables["OtrosProductosCapturadosEnTomaInventario"]));
            if ((initTable == true)) {
                if ((this.tableOtrosProductosCapturadosEnTomaInventario != null)) {
                    this.tableOtrosProductosCapturadosEnTomaInventario.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsTomaInventario";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsTomaInventario.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTomaInventario = new TomaInventarioDataTable();
            base.Tables.Add(this.tableTomaInventario);
            this.tableOtrosProductosCapturadosEnTomaInventario = new OtrosProductosCapturadosEnTomaInventarioDataTable();
            base.Tables.Add(this.tableOtrosProductosCapturadosEnTomaInventario);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTomaInventario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOtrosProductosCapturadosEnTomaInventario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsTomaInventario ds = new dsTomaInventario();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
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
        
        public delegate void TomaInventarioRowChangeEventHandler(object sender, TomaInventarioRowChangeEvent e);
        
        public delegate void OtrosProductosCapturadosEnTomaInventarioRowChangeEventHandler(object sender, OtrosProductosCapturadosEnTomaInventarioRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TomaInventarioDataTable : global::System.Data.TypedTableBase<TomaInventarioRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            private global::System.Data.DataColumn columndiferencia;
            
            private global::System.Data.DataColumn columnubicacion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columndescripcion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TomaInventarioDataTable() {
                this.TableName = "TomaInventario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TomaInventarioDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn diferenciaColumn {
                get {
                    return this.columndiferencia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ubicacionColumn {
                get {
                    return this.columnubicacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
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
            public TomaInventarioRow this[int index] {
                get {
                    return ((TomaInventarioRow)(this.Rows[index]));
                }
            }
            
            public event TomaInventarioRowChangeEventHandler TomaInventarioRowChanging;
            
            public event TomaInventarioRowChangeEventHandler TomaInventarioRowChanged;
            
            public event TomaInventarioRowChangeEventHandler TomaInventarioRowDeleting;
            
            public event TomaInventarioRowChangeEventHandler TomaInventarioRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTomaInventarioRow(TomaInventarioRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TomaInventarioRow AddTomaInventarioRow(string codigoproducto, int inventario, int cantidadleida, int diferencia, string ubicacion, string oem, string descripcion) {
                TomaInventarioRow rowTomaInventarioRow = ((TomaInventarioRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        inventario,
                        cantidadleida,
                        diferencia,
                        ubicacion,
                        oem,
                        descripcion};
                rowTomaInventarioRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTomaInventarioRow);
                return rowTomaInventarioRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TomaInventarioDataTable cln = ((TomaInventarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TomaInventarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columninventario = base.Columns["inventario"];
                this.columncantidadleida = base.Columns["cantidadleida"];
                this.columndiferencia = base.Columns["diferencia"];
                this.columnubicacion = base.Columns["ubicacion"];
                this.columnoem = base.Columns["oem"];
                this.columndescripcion = base.Columns["descripcion"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columninventario = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario);
                this.columncantidadleida = new global::System.Data.DataColumn("cantidadleida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadleida);
                this.columndiferencia = new global::System.Data.DataColumn("diferencia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndiferencia);
                this.columnubicacion = new global::System.Data.DataColumn("ubicacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnubicacion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TomaInventarioRow NewTomaInventarioRow() {
                return ((TomaInventarioRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TomaInventarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TomaInventarioRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TomaInventarioRowChanged != null)) {
                    this.TomaInventarioRowChanged(this, new TomaInventarioRowChangeEvent(((TomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TomaInventarioRowChanging != null)) {
                    this.TomaInventarioRowChanging(this, new TomaInventarioRowChangeEvent(((TomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TomaInventarioRowDeleted != null)) {
                    this.TomaInventarioRowDeleted(this, new TomaInventarioRowChangeEvent(((TomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TomaInventarioRowDeleting != null)) {
                    this.TomaInventarioRowDeleting(this, new TomaInventarioRowChangeEvent(((TomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTomaInventarioRow(TomaInventarioRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsTomaInventario ds = new dsTomaInventario();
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
                attribute2.FixedValue = "TomaInventarioDataTable";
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
        public partial class OtrosProductosCapturadosEnTomaInventarioDataTable : global::System.Data.TypedTableBase<OtrosProductosCapturadosEnTomaInventarioRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnubicacion;
            
            private global::System.Data.DataColumn columncantidadleida;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioDataTable() {
                this.TableName = "OtrosProductosCapturadosEnTomaInventario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OtrosProductosCapturadosEnTomaInventarioDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ubicacionColumn {
                get {
                    return this.columnubicacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadleidaColumn {
                get {
                    return this.columncantidadleida;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRow this[int index] {
                get {
                    return ((OtrosProductosCapturadosEnTomaInventarioRow)(this.Rows[index]));
                }
            }
            
            public event OtrosProductosCapturadosEnTomaInventarioRowChangeEventHandler OtrosProductosCapturadosEnTomaInventarioRowChanging;
            
            public event OtrosProductosCapturadosEnTomaInventarioRowChangeEventHandler OtrosProductosCapturadosEnTomaInventarioRowChanged;
            
            public event OtrosProductosCapturadosEnTomaInventarioRowChangeEventHandler OtrosProductosCapturadosEnTomaInventarioRowDeleting;
            
            public event OtrosProductosCapturadosEnTomaInventarioRowChangeEventHandler OtrosProductosCapturadosEnTomaInventarioRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOtrosProductosCapturadosEnTomaInventarioRow(OtrosProductosCapturadosEnTomaInventarioRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRow AddOtrosProductosCapturadosEnTomaInventarioRow(string codigoproducto, string oem, string ubicacion, int cantidadleida) {
                OtrosProductosCapturadosEnTomaInventarioRow rowOtrosProductosCapturadosEnTomaInventarioRow = ((OtrosProductosCapturadosEnTomaInventarioRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        oem,
                        ubicacion,
                        cantidadleida};
                rowOtrosProductosCapturadosEnTomaInventarioRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOtrosProductosCapturadosEnTomaInventarioRow);
                return rowOtrosProductosCapturadosEnTomaInventarioRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRow FindBycodigoproducto(string codigoproducto) {
                return ((OtrosProductosCapturadosEnTomaInventarioRow)(this.Rows.Find(new object[] {
                            codigoproducto})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OtrosProductosCapturadosEnTomaInventarioDataTable cln = ((OtrosProductosCapturadosEnTomaInventarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OtrosProductosCapturadosEnTomaInventarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnoem = base.Columns["oem"];
                this.columnubicacion = base.Columns["ubicacion"];
                this.columncantidadleida = base.Columns["cantidadleida"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnubicacion = new global::System.Data.DataColumn("ubicacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnubicacion);
                this.columncantidadleida = new global::System.Data.DataColumn("cantidadleida", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidadleida);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("OtrosProductosCapturadosEnTomaInventarioKey1", new global::System.Data.DataColumn[] {
                                this.columncodigoproducto}, true));
                this.columncodigoproducto.AllowDBNull = false;
                this.columncodigoproducto.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRow NewOtrosProductosCapturadosEnTomaInventarioRow() {
                return ((OtrosProductosCapturadosEnTomaInventarioRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OtrosProductosCapturadosEnTomaInventarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OtrosProductosCapturadosEnTomaInventarioRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OtrosProductosCapturadosEnTomaInventarioRowChanged != null)) {
                    this.OtrosProductosCapturadosEnTomaInventarioRowChanged(this, new OtrosProductosCapturadosEnTomaInventarioRowChangeEvent(((OtrosProductosCapturadosEnTomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OtrosProductosCapturadosEnTomaInventarioRowChanging != null)) {
                    this.OtrosProductosCapturadosEnTomaInventarioRowChanging(this, new OtrosProductosCapturadosEnTomaInventarioRowChangeEvent(((OtrosProductosCapturadosEnTomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OtrosProductosCapturadosEnTomaInventarioRowDeleted != null)) {
                    this.OtrosProductosCapturadosEnTomaInventarioRowDeleted(this, new OtrosProductosCapturadosEnTomaInventarioRowChangeEvent(((OtrosProductosCapturadosEnTomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OtrosProductosCapturadosEnTomaInventarioRowDeleting != null)) {
                    this.OtrosProductosCapturadosEnTomaInventarioRowDeleting(this, new OtrosProductosCapturadosEnTomaInventarioRowChangeEvent(((OtrosProductosCapturadosEnTomaInventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOtrosProductosCapturadosEnTomaInventarioRow(OtrosProductosCapturadosEnTomaInventarioRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsTomaInventario ds = new dsTomaInventario();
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
                attribute2.FixedValue = "OtrosProductosCapturadosEnTomaInventarioDataTable";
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
        public partial class TomaInventarioRow : global::System.Data.DataRow {
            
            private TomaInventarioDataTable tableTomaInventario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TomaInventarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTomaInventario = ((TomaInventarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableTomaInventario.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tableTomaInventario.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tableTomaInventario.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int diferencia {
                get {
                    try {
                        return ((int)(this[this.tableTomaInventario.diferenciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'diferencia\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.diferenciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ubicacion {
                get {
                    try {
                        return ((string)(this[this.tableTomaInventario.ubicacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ubicacion\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.ubicacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableTomaInventario.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableTomaInventario.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'TomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableTomaInventario.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableTomaInventario.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tableTomaInventario.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tableTomaInventario.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tableTomaInventario.inventarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                return this.IsNull(this.tableTomaInventario.cantidadleidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tableTomaInventario.cantidadleidaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiferenciaNull() {
                return this.IsNull(this.tableTomaInventario.diferenciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiferenciaNull() {
                this[this.tableTomaInventario.diferenciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsubicacionNull() {
                return this.IsNull(this.tableTomaInventario.ubicacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetubicacionNull() {
                this[this.tableTomaInventario.ubicacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableTomaInventario.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableTomaInventario.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableTomaInventario.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableTomaInventario.descripcionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OtrosProductosCapturadosEnTomaInventarioRow : global::System.Data.DataRow {
            
            private OtrosProductosCapturadosEnTomaInventarioDataTable tableOtrosProductosCapturadosEnTomaInventario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OtrosProductosCapturadosEnTomaInventarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOtrosProductosCapturadosEnTomaInventario = ((OtrosProductosCapturadosEnTomaInventarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tableOtrosProductosCapturadosEnTomaInventario.codigoproductoColumn]));
                }
                set {
                    this[this.tableOtrosProductosCapturadosEnTomaInventario.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableOtrosProductosCapturadosEnTomaInventario.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'OtrosProductosCapturadosEnTomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableOtrosProductosCapturadosEnTomaInventario.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ubicacion {
                get {
                    try {
                        return ((string)(this[this.tableOtrosProductosCapturadosEnTomaInventario.ubicacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ubicacion\' de la tabla \'OtrosProductosCapturadosEnTomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableOtrosProductosCapturadosEnTomaInventario.ubicacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidadleida {
                get {
                    try {
                        return ((int)(this[this.tableOtrosProductosCapturadosEnTomaInventario.cantidadleidaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidadleida\' de la tabla \'OtrosProductosCapturadosEnTomaInventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableOtrosProductosCapturadosEnTomaInventario.cantidadleidaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableOtrosProductosCapturadosEnTomaInventario.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableOtrosProductosCapturadosEnTomaInventario.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsubicacionNull() {
                return this.IsNull(this.tableOtrosProductosCapturadosEnTomaInventario.ubicacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetubicacionNull() {
                this[this.tableOtrosProductosCapturadosEnTomaInventario.ubicacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadleidaNull() {
                return this.IsNull(this.tableOtrosProductosCapturadosEnTomaInventario.cantidadleidaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadleidaNull() {
                this[this.tableOtrosProductosCapturadosEnTomaInventario.cantidadleidaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TomaInventarioRowChangeEvent : global::System.EventArgs {
            
            private TomaInventarioRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TomaInventarioRowChangeEvent(TomaInventarioRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TomaInventarioRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class OtrosProductosCapturadosEnTomaInventarioRowChangeEvent : global::System.EventArgs {
            
            private OtrosProductosCapturadosEnTomaInventarioRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRowChangeEvent(OtrosProductosCapturadosEnTomaInventarioRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OtrosProductosCapturadosEnTomaInventarioRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
