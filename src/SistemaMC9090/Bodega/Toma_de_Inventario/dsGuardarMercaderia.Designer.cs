#pragma warning disable 1591

namespace SistemaMC9090.Bodega.GuardarMercaderia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsGuardarMercaderia")]
    public partial class dsGuardarMercaderia : global::System.Data.DataSet {
        
        private GuardarMercaderiaDataTable tableGuardarMercaderia;
        
        private SupervisarMercaderiaDataTable tableSupervisarMercaderia;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsGuardarMercaderia() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GuardarMercaderiaDataTable GuardarMercaderia {
            get {
                return this.tableGuardarMercaderia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SupervisarMercaderiaDataTable SupervisarMercaderia {
            get {
                return this.tableSupervisarMercaderia;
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
            dsGuardarMercaderia cln = ((dsGuardarMercaderia)(base.Clone()));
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
                if ((ds.Tables["GuardarMercaderia"] != null)) {
                    base.Tables.Add(new GuardarMercaderiaDataTable(ds.Tables["GuardarMercaderia"]));
                }
                if ((ds.Tables["SupervisarMercaderia"] != null)) {
                    base.Tables.Add(new SupervisarMercaderiaDataTable(ds.Tables["SupervisarMercaderia"]));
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
            this.tableGuardarMercaderia = ((GuardarMercaderiaDataTable)(base.Tables["GuardarMercaderia"]));
            if ((initTable == true)) {
                if ((this.tableGuardarMercaderia != null)) {
                    this.tableGuardarMercaderia.InitVars();
                }
            }
            this.tableSupervisarMercaderia = ((SupervisarMercaderiaDataTable)(base.Tables["SupervisarMercaderia"]));
            if ((initTable == true)) {
                if ((this.tableSupervisarMercaderia != null)) {
                    this.tableSupervisarMercaderia.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsGuardarMercaderia";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsGuardarMercaderia.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableGuardarMercaderia = new GuardarMercaderiaDataTable();
            base.Tables.Add(this.tableGuardarMercaderia);
            this.tableSupervisarMercaderia = new SupervisarMercaderiaDataTable();
            base.Tables.Add(this.tableSupervisarMercaderia);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGuardarMercaderia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSupervisarMercaderia() {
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
            dsGuardarMercaderia ds = new dsGuardarMercaderia();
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
        
        public delegate void GuardarMercaderiaRowChangeEventHandler(object sender, GuardarMercaderiaRowChangeEvent e);
        
        public delegate void SupervisarMercaderiaRowChangeEventHandler(object sender, SupervisarMercaderiaRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GuardarMercaderiaDataTable : global::System.Data.TypedTableBase<GuardarMercaderiaRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnubicacion;
            
            private global::System.Data.DataColumn columnguardado_texto;
            
            private global::System.Data.DataColumn columntipodocumento;
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnguardado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaDataTable() {
                this.TableName = "GuardarMercaderia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GuardarMercaderiaDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn ubicacionColumn {
                get {
                    return this.columnubicacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn guardado_textoColumn {
                get {
                    return this.columnguardado_texto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipodocumentoColumn {
                get {
                    return this.columntipodocumento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn guardadoColumn {
                get {
                    return this.columnguardado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaRow this[int index] {
                get {
                    return ((GuardarMercaderiaRow)(this.Rows[index]));
                }
            }
            
            public event GuardarMercaderiaRowChangeEventHandler GuardarMercaderiaRowChanging;
            
            public event GuardarMercaderiaRowChangeEventHandler GuardarMercaderiaRowChanged;
            
            public event GuardarMercaderiaRowChangeEventHandler GuardarMercaderiaRowDeleting;
            
            public event GuardarMercaderiaRowChangeEventHandler GuardarMercaderiaRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGuardarMercaderiaRow(GuardarMercaderiaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaRow AddGuardarMercaderiaRow(string codigoproducto, string ubicacion, string guardado_texto, string tipodocumento, string numerodocumento, string descripcion, bool guardado) {
                GuardarMercaderiaRow rowGuardarMercaderiaRow = ((GuardarMercaderiaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        ubicacion,
                        guardado_texto,
                        tipodocumento,
                        numerodocumento,
                        descripcion,
                        guardado};
                rowGuardarMercaderiaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGuardarMercaderiaRow);
                return rowGuardarMercaderiaRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GuardarMercaderiaDataTable cln = ((GuardarMercaderiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GuardarMercaderiaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnubicacion = base.Columns["ubicacion"];
                this.columnguardado_texto = base.Columns["guardado_texto"];
                this.columntipodocumento = base.Columns["tipodocumento"];
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnguardado = base.Columns["guardado"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnubicacion = new global::System.Data.DataColumn("ubicacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnubicacion);
                this.columnguardado_texto = new global::System.Data.DataColumn("guardado_texto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnguardado_texto);
                this.columntipodocumento = new global::System.Data.DataColumn("tipodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipodocumento);
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnguardado = new global::System.Data.DataColumn("guardado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnguardado);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaRow NewGuardarMercaderiaRow() {
                return ((GuardarMercaderiaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GuardarMercaderiaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GuardarMercaderiaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GuardarMercaderiaRowChanged != null)) {
                    this.GuardarMercaderiaRowChanged(this, new GuardarMercaderiaRowChangeEvent(((GuardarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GuardarMercaderiaRowChanging != null)) {
                    this.GuardarMercaderiaRowChanging(this, new GuardarMercaderiaRowChangeEvent(((GuardarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GuardarMercaderiaRowDeleted != null)) {
                    this.GuardarMercaderiaRowDeleted(this, new GuardarMercaderiaRowChangeEvent(((GuardarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GuardarMercaderiaRowDeleting != null)) {
                    this.GuardarMercaderiaRowDeleting(this, new GuardarMercaderiaRowChangeEvent(((GuardarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGuardarMercaderiaRow(GuardarMercaderiaRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsGuardarMercaderia ds = new dsGuardarMercaderia();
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
                attribute2.FixedValue = "GuardarMercaderiaDataTable";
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
        public partial class SupervisarMercaderiaDataTable : global::System.Data.TypedTableBase<SupervisarMercaderiaRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columnubicacion_guardado;
            
            private global::System.Data.DataColumn columnsupervisado_texto;
            
            private global::System.Data.DataColumn columntipodocumento;
            
            private global::System.Data.DataColumn columnnumerodocumento;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnsupervisado;
            
            private global::System.Data.DataColumn columnubicacion_anterior;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaDataTable() {
                this.TableName = "SupervisarMercaderia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SupervisarMercaderiaDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn ubicacion_guardadoColumn {
                get {
                    return this.columnubicacion_guardado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn supervisado_textoColumn {
                get {
                    return this.columnsupervisado_texto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipodocumentoColumn {
                get {
                    return this.columntipodocumento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numerodocumentoColumn {
                get {
                    return this.columnnumerodocumento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn supervisadoColumn {
                get {
                    return this.columnsupervisado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ubicacion_anteriorColumn {
                get {
                    return this.columnubicacion_anterior;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaRow this[int index] {
                get {
                    return ((SupervisarMercaderiaRow)(this.Rows[index]));
                }
            }
            
            public event SupervisarMercaderiaRowChangeEventHandler SupervisarMercaderiaRowChanging;
            
            public event SupervisarMercaderiaRowChangeEventHandler SupervisarMercaderiaRowChanged;
            
            public event SupervisarMercaderiaRowChangeEventHandler SupervisarMercaderiaRowDeleting;
            
            public event SupervisarMercaderiaRowChangeEventHandler SupervisarMercaderiaRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSupervisarMercaderiaRow(SupervisarMercaderiaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaRow AddSupervisarMercaderiaRow(string codigoproducto, string ubicacion_guardado, string supervisado_texto, string tipodocumento, string numerodocumento, string descripcion, bool supervisado, string ubicacion_anterior) {
                SupervisarMercaderiaRow rowSupervisarMercaderiaRow = ((SupervisarMercaderiaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        ubicacion_guardado,
                        supervisado_texto,
                        tipodocumento,
                        numerodocumento,
                        descripcion,
                        supervisado,
                        ubicacion_anterior};
                rowSupervisarMercaderiaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSupervisarMercaderiaRow);
                return rowSupervisarMercaderiaRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SupervisarMercaderiaDataTable cln = ((SupervisarMercaderiaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SupervisarMercaderiaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columnubicacion_guardado = base.Columns["ubicacion_guardado"];
                this.columnsupervisado_texto = base.Columns["supervisado_texto"];
                this.columntipodocumento = base.Columns["tipodocumento"];
                this.columnnumerodocumento = base.Columns["numerodocumento"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnsupervisado = base.Columns["supervisado"];
                this.columnubicacion_anterior = base.Columns["ubicacion_anterior"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columnubicacion_guardado = new global::System.Data.DataColumn("ubicacion_guardado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnubicacion_guardado);
                this.columnsupervisado_texto = new global::System.Data.DataColumn("supervisado_texto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsupervisado_texto);
                this.columntipodocumento = new global::System.Data.DataColumn("tipodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipodocumento);
                this.columnnumerodocumento = new global::System.Data.DataColumn("numerodocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerodocumento);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnsupervisado = new global::System.Data.DataColumn("supervisado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsupervisado);
                this.columnubicacion_anterior = new global::System.Data.DataColumn("ubicacion_anterior", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnubicacion_anterior);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaRow NewSupervisarMercaderiaRow() {
                return ((SupervisarMercaderiaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SupervisarMercaderiaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SupervisarMercaderiaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SupervisarMercaderiaRowChanged != null)) {
                    this.SupervisarMercaderiaRowChanged(this, new SupervisarMercaderiaRowChangeEvent(((SupervisarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SupervisarMercaderiaRowChanging != null)) {
                    this.SupervisarMercaderiaRowChanging(this, new SupervisarMercaderiaRowChangeEvent(((SupervisarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SupervisarMercaderiaRowDeleted != null)) {
                    this.SupervisarMercaderiaRowDeleted(this, new SupervisarMercaderiaRowChangeEvent(((SupervisarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SupervisarMercaderiaRowDeleting != null)) {
                    this.SupervisarMercaderiaRowDeleting(this, new SupervisarMercaderiaRowChangeEvent(((SupervisarMercaderiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSupervisarMercaderiaRow(SupervisarMercaderiaRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsGuardarMercaderia ds = new dsGuardarMercaderia();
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
                attribute2.FixedValue = "SupervisarMercaderiaDataTable";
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
        public partial class GuardarMercaderiaRow : global::System.Data.DataRow {
            
            private GuardarMercaderiaDataTable tableGuardarMercaderia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GuardarMercaderiaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGuardarMercaderia = ((GuardarMercaderiaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ubicacion {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.ubicacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ubicacion\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.ubicacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string guardado_texto {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.guardado_textoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'guardado_texto\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.guardado_textoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipodocumento {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.tipodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipodocumento\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.tipodocumentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.numerodocumentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableGuardarMercaderia.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool guardado {
                get {
                    try {
                        return ((bool)(this[this.tableGuardarMercaderia.guardadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'guardado\' de la tabla \'GuardarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableGuardarMercaderia.guardadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableGuardarMercaderia.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tableGuardarMercaderia.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsubicacionNull() {
                return this.IsNull(this.tableGuardarMercaderia.ubicacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetubicacionNull() {
                this[this.tableGuardarMercaderia.ubicacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isguardado_textoNull() {
                return this.IsNull(this.tableGuardarMercaderia.guardado_textoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setguardado_textoNull() {
                this[this.tableGuardarMercaderia.guardado_textoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipodocumentoNull() {
                return this.IsNull(this.tableGuardarMercaderia.tipodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipodocumentoNull() {
                this[this.tableGuardarMercaderia.tipodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerodocumentoNull() {
                return this.IsNull(this.tableGuardarMercaderia.numerodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerodocumentoNull() {
                this[this.tableGuardarMercaderia.numerodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableGuardarMercaderia.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableGuardarMercaderia.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsguardadoNull() {
                return this.IsNull(this.tableGuardarMercaderia.guardadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetguardadoNull() {
                this[this.tableGuardarMercaderia.guardadoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SupervisarMercaderiaRow : global::System.Data.DataRow {
            
            private SupervisarMercaderiaDataTable tableSupervisarMercaderia;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SupervisarMercaderiaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSupervisarMercaderia = ((SupervisarMercaderiaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ubicacion_guardado {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.ubicacion_guardadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ubicacion_guardado\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.ubicacion_guardadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string supervisado_texto {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.supervisado_textoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'supervisado_texto\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.supervisado_textoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipodocumento {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.tipodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipodocumento\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.tipodocumentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numerodocumento {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.numerodocumentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'numerodocumento\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.numerodocumentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool supervisado {
                get {
                    try {
                        return ((bool)(this[this.tableSupervisarMercaderia.supervisadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'supervisado\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.supervisadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ubicacion_anterior {
                get {
                    try {
                        return ((string)(this[this.tableSupervisarMercaderia.ubicacion_anteriorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'ubicacion_anterior\' de la tabla \'SupervisarMercaderia\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableSupervisarMercaderia.ubicacion_anteriorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tableSupervisarMercaderia.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isubicacion_guardadoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.ubicacion_guardadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setubicacion_guardadoNull() {
                this[this.tableSupervisarMercaderia.ubicacion_guardadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issupervisado_textoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.supervisado_textoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsupervisado_textoNull() {
                this[this.tableSupervisarMercaderia.supervisado_textoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipodocumentoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.tipodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipodocumentoNull() {
                this[this.tableSupervisarMercaderia.tipodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumerodocumentoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.numerodocumentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumerodocumentoNull() {
                this[this.tableSupervisarMercaderia.numerodocumentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableSupervisarMercaderia.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableSupervisarMercaderia.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssupervisadoNull() {
                return this.IsNull(this.tableSupervisarMercaderia.supervisadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsupervisadoNull() {
                this[this.tableSupervisarMercaderia.supervisadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isubicacion_anteriorNull() {
                return this.IsNull(this.tableSupervisarMercaderia.ubicacion_anteriorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setubicacion_anteriorNull() {
                this[this.tableSupervisarMercaderia.ubicacion_anteriorColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GuardarMercaderiaRowChangeEvent : global::System.EventArgs {
            
            private GuardarMercaderiaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaRowChangeEvent(GuardarMercaderiaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GuardarMercaderiaRow Row {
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
        public class SupervisarMercaderiaRowChangeEvent : global::System.EventArgs {
            
            private SupervisarMercaderiaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaRowChangeEvent(SupervisarMercaderiaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SupervisarMercaderiaRow Row {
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
