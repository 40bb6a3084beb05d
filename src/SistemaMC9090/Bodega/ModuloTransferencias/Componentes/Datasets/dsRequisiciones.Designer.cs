namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets {
    using System;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("dsRequisiciones")]
    public partial class dsRequisiciones : global::System.Data.DataSet {
        
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionesDataTable tableRequisiciones;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleDataTable tableRequisicionDetalle;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.TransferenciaPDataTable tableTransferenciaP;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidosLocalesDataTable tablePedidosLocales;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleDataTable tablePedidoDetalle;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.PedidoDetalleMayoreoDataTable tablePedidoDetalleMayoreo;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.DetalleCajaDataTable tableDetalleCaja;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.devolucion_prestamoDataTable tabledevolucion_prestamo;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.detalleDataTable tabledetalle;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.SolicitudesDetalleDataTable tableSolicitudesDetalle;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RazonesDataTable tableRazones;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.EntregaPrestamosDetalleDataTable tableEntregaPrestamosDetalle;
        private global::SistemaMC9090.Bodega.ModuloTransferencias.Componentes.Datasets.dsRequisiciones.RequisicionDetalleRespaldoDataTable tableRequisicionDetalleRespaldo;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsRequisiciones() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RequisicionesDataTable Requisiciones {
            get {
                return this.tableRequisiciones;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RequisicionDetalleDataTable RequisicionDetalle {
            get {
                return this.tableRequisicionDetalle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TransferenciaPDataTable TransferenciaP {
            get {
                return this.tableTransferenciaP;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PedidosLocalesDataTable PedidosLocales {
            get {
                return this.tablePedidosLocales;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PedidoDetalleDataTable PedidoDetalle {
            get {
                return this.tablePedidoDetalle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PedidoDetalleMayoreoDataTable PedidoDetalleMayoreo {
            get {
                return this.tablePedidoDetalleMayoreo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetalleCajaDataTable DetalleCaja {
            get {
                return this.tableDetalleCaja;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devolucion_prestamoDataTable devolucion_prestamo {
            get {
                return this.tabledevolucion_prestamo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public detalleDataTable detalle {
            get {
                return this.tabledetalle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SolicitudesDetalleDataTable SolicitudesDetalle {
            get {
                return this.tableSolicitudesDetalle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RazonesDataTable Razones {
            get {
                return this.tableRazones;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EntregaPrestamosDetalleDataTable EntregaPrestamosDetalle {
            get {
                return this.tableEntregaPrestamosDetalle;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RequisicionDetalleRespaldoDataTable RequisicionDetalleRespaldo {
            get {
                return this.tableRequisicionDetalleRespaldo;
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
            dsRequisiciones cln = ((dsRequisiciones)(base.Clone()));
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
                if ((ds.Tables["Requisiciones"] != null)) {
                    base.Tables.Add(new RequisicionesDataTable(ds.Tables["Requisiciones"]));
                }
                if ((ds.Tables["RequisicionDetalle"] != null)) {
                    base.Tables.Add(new RequisicionDetalleDataTable(ds.Tables["RequisicionDetalle"]));
                }
                if ((ds.Tables["TransferenciaP"] != null)) {
                    base.Tables.Add(new TransferenciaPDataTable(ds.Tables["TransferenciaP"]));
                }
                if ((ds.Tables["PedidosLocales"] != null)) {
                    base.Tables.Add(new PedidosLocalesDataTable(ds.Tables["PedidosLocales"]));
                }
                if ((ds.Tables["PedidoDetalle"] != null)) {
                    base.Tables.Add(new PedidoDetalleDataTable(ds.Tables["PedidoDetalle"]));
                }
                if ((ds.Tables["PedidoDetalleMayoreo"] != null)) {
                    base.Tables.Add(new PedidoDetalleMayoreoDataTable(ds.Tables["PedidoDetalleMayoreo"]));
                }
                if ((ds.Tables["DetalleCaja"] != null)) {
                    base.Tables.Add(new DetalleCajaDataTable(ds.Tables["DetalleCaja"]));
                }
                if ((ds.Tables["devolucion_prestamo"] != null)) {
                    base.Tables.Add(new devolucion_prestamoDataTable(ds.Tables["devolucion_prestamo"]));
                }
                if ((ds.Tables["detalle"] != null)) {
                    base.Tables.Add(new detalleDataTable(ds.Tables["detalle"]));
                }
                if ((ds.Tables["SolicitudesDetalle"] != null)) {
                    base.Tables.Add(new SolicitudesDetalleDataTable(ds.Tables["SolicitudesDetalle"]));
                }
                if ((ds.Tables["Razones"] != null)) {
                    base.Tables.Add(new RazonesDataTable(ds.Tables["Razones"]));
                }
                if ((ds.Tables["EntregaPrestamosDetalle"] != null)) {
                    base.Tables.Add(new EntregaPrestamosDetalleDataTable(ds.Tables["EntregaPrestamosDetalle"]));
                }
                if ((ds.Tables["RequisicionDetalleRespaldo"] != null)) {
                    base.Tables.Add(new RequisicionDetalleRespaldoDataTable(ds.Tables["RequisicionDetalleRespaldo"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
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
            this.tableRequisiciones = ((RequisicionesDataTable)(base.Tables["Requisiciones"]));
            if ((initTable == true)) {
                if ((this.tableRequisiciones != null)) {
                    this.tableRequisiciones.InitVars();
                }
            }
            this.tableRequisicionDetalle = ((RequisicionDetalleDataTable)(base.Tables["RequisicionDetalle"]));
            if ((initTable == true)) {
                if ((this.tableRequisicionDetalle != null)) {
                    this.tableRequisicionDetalle.InitVars();
                }
            }
            this.tableTransferenciaP = ((TransferenciaPDataTable)(base.Tables["TransferenciaP"]));
            if ((initTable == true)) {
                if ((this.tableTransferenciaP != null)) {
                    this.tableTransferenciaP.InitVars();
                }
            }
            this.tablePedidosLocales = ((PedidosLocalesDataTable)(base.Tables["PedidosLocales"]));
            if ((initTable == true)) {
                if ((this.tablePedidosLocales != null)) {
                    this.tablePedidosLocales.InitVars();
                }
            }
            this.tablePedidoDetalle = ((PedidoDetalleDataTable)(base.Tables["PedidoDetalle"]));
            if ((initTable == true)) {
                if ((this.tablePedidoDetalle != null)) {
                    this.tablePedidoDetalle.InitVars();
                }
            }
            this.tablePedidoDetalleMayoreo = ((PedidoDetalleMayoreoDataTable)(base.Tables["PedidoDetalleMayoreo"]));
            if ((initTable == true)) {
                if ((this.tablePedidoDetalleMayoreo != null)) {
                    this.tablePedidoDetalleMayoreo.InitVars();
                }
            }
            this.tableDetalleCaja = ((DetalleCajaDataTable)(base.Tables["DetalleCaja"]));
            if ((initTable == true)) {
                if ((this.tableDetalleCaja != null)) {
                    this.tableDetalleCaja.InitVars();
                }
            }
            this.tabledevolucion_prestamo = ((devolucion_prestamoDataTable)(base.Tables["devolucion_prestamo"]));
            if ((initTable == true)) {
                if ((this.tabledevolucion_prestamo != null)) {
                    this.tabledevolucion_prestamo.InitVars();
                }
            }
            this.tabledetalle = ((detalleDataTable)(base.Tables["detalle"]));
            if ((initTable == true)) {
                if ((this.tabledetalle != null)) {
                    this.tabledetalle.InitVars();
                }
            }
            this.tableSolicitudesDetalle = ((SolicitudesDetalleDataTable)(base.Tables["SolicitudesDetalle"]));
            if ((initTable == true)) {
                if ((this.tableSolicitudesDetalle != null)) {
                    this.tableSolicitudesDetalle.InitVars();
                }
            }
            this.tableRazones = ((RazonesDataTable)(base.Tables["Razones"]));
            if ((initTable == true)) {
                if ((this.tableRazones != null)) {
                    this.tableRazones.InitVars();
                }
            }
            this.tableEntregaPrestamosDetalle = ((EntregaPrestamosDetalleDataTable)(base.Tables["EntregaPrestamosDetalle"]));
            if ((initTable == true)) {
                if ((this.tableEntregaPrestamosDetalle != null)) {
                    this.tableEntregaPrestamosDetalle.InitVars();
                }
            }
            this.tableRequisicionDetalleRespaldo = ((RequisicionDetalleRespaldoDataTable)(base.Tables["RequisicionDetalleRespaldo"]));
            if ((initTable == true)) {
                if ((this.tableRequisicionDetalleRespaldo != null)) {
                    this.tableRequisicionDetalleRespaldo.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsRequisiciones";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsRequisiciones.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableRequisiciones = new RequisicionesDataTable();
            base.Tables.Add(this.tableRequisiciones);
            this.tableRequisicionDetalle = new RequisicionDetalleDataTable();
            base.Tables.Add(this.tableRequisicionDetalle);
            this.tableTransferenciaP = new TransferenciaPDataTable();
            base.Tables.Add(this.tableTransferenciaP);
            this.tablePedidosLocales = new PedidosLocalesDataTable();
            base.Tables.Add(this.tablePedidosLocales);
            this.tablePedidoDetalle = new PedidoDetalleDataTable();
            base.Tables.Add(this.tablePedidoDetalle);
            this.tablePedidoDetalleMayoreo = new PedidoDetalleMayoreoDataTable();
            base.Tables.Add(this.tablePedidoDetalleMayoreo);
            this.tableDetalleCaja = new DetalleCajaDataTable();
            base.Tables.Add(this.tableDetalleCaja);
            this.tabledevolucion_prestamo = new devolucion_prestamoDataTable();
            base.Tables.Add(this.tabledevolucion_prestamo);
            this.tabledetalle = new detalleDataTable();
            base.Tables.Add(this.tabledetalle);
            this.tableSolicitudesDetalle = new SolicitudesDetalleDataTable();
            base.Tables.Add(this.tableSolicitudesDetalle);
            this.tableRazones = new RazonesDataTable();
            base.Tables.Add(this.tableRazones);
            this.tableEntregaPrestamosDetalle = new EntregaPrestamosDetalleDataTable();
            base.Tables.Add(this.tableEntregaPrestamosDetalle);
            this.tableRequisicionDetalleRespaldo = new RequisicionDetalleRespaldoDataTable();
            base.Tables.Add(this.tableRequisicionDetalleRespaldo);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRequisiciones() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRequisicionDetalle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTransferenciaP() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePedidosLocales() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePedidoDetalle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePedidoDetalleMayoreo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDetalleCaja() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedevolucion_prestamo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedetalle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSolicitudesDetalle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRazones() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEntregaPrestamosDetalle() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRequisicionDetalleRespaldo() {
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
            dsRequisiciones ds = new dsRequisiciones();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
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
        
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RequisicionesDataTable : global::System.Data.TypedTableBase<RequisicionesRow> {
            
            private global::System.Data.DataColumn columnnumerorequisicion;
            
            private global::System.Data.DataColumn columnsolicita;
            
            private global::System.Data.DataColumn columnfechasolicitada;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnes_resurtido;
            
            private global::System.Data.DataColumn columnrazon;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesDataTable() {
                this.TableName = "Requisiciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RequisicionesDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn numerorequisicionColumn {
                get {
                    return this.columnnumerorequisicion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn solicitaColumn {
                get {
                    return this.columnsolicita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fechasolicitadaColumn {
                get {
                    return this.columnfechasolicitada;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn es_resurtidoColumn {
                get {
                    return this.columnes_resurtido;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn razonColumn {
                get {
                    return this.columnrazon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRow this[int index] {
                get {
                    return ((RequisicionesRow)(this.Rows[index]));
                }
            }
            
            public event RequisicionesRowChangeEventHandler RequisicionesRowChanging;
            
            public event RequisicionesRowChangeEventHandler RequisicionesRowChanged;
            
            public event RequisicionesRowChangeEventHandler RequisicionesRowDeleting;
            
            public event RequisicionesRowChangeEventHandler RequisicionesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRequisicionesRow(RequisicionesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRow AddRequisicionesRow(int numerorequisicion, string solicita, string fechasolicitada, string estado, bool es_resurtido, string razon) {
                RequisicionesRow rowRequisicionesRow = ((RequisicionesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        numerorequisicion,
                        solicita,
                        fechasolicitada,
                        estado,
                        es_resurtido,
                        razon};
                rowRequisicionesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRequisicionesRow);
                return rowRequisicionesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRow FindBynumerorequisicion(int numerorequisicion) {
                return ((RequisicionesRow)(this.Rows.Find(new object[] {
                            numerorequisicion})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RequisicionesDataTable cln = ((RequisicionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RequisicionesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnumerorequisicion = base.Columns["numerorequisicion"];
                this.columnsolicita = base.Columns["solicita"];
                this.columnfechasolicitada = base.Columns["fechasolicitada"];
                this.columnestado = base.Columns["estado"];
                this.columnes_resurtido = base.Columns["es_resurtido"];
                this.columnrazon = base.Columns["razon"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnumerorequisicion = new global::System.Data.DataColumn("numerorequisicion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumerorequisicion);
                this.columnsolicita = new global::System.Data.DataColumn("solicita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsolicita);
                this.columnfechasolicitada = new global::System.Data.DataColumn("fechasolicitada", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfechasolicitada);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columnes_resurtido = new global::System.Data.DataColumn("es_resurtido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnes_resurtido);
                this.columnrazon = new global::System.Data.DataColumn("razon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrazon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("RequisicionesKey1", new global::System.Data.DataColumn[] {
                                this.columnnumerorequisicion}, true));
                this.columnnumerorequisicion.AllowDBNull = false;
                this.columnnumerorequisicion.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RequisicionesRow NewRequisicionesRow() {
                return ((RequisicionesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RequisicionesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RequisicionesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RequisicionesRowChanged != null)) {
                    this.RequisicionesRowChanged(this, new RequisicionesRowChangeEvent(((RequisicionesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RequisicionesRowChanging != null)) {
                    this.RequisicionesRowChanging(this, new RequisicionesRowChangeEvent(((RequisicionesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RequisicionesRowDeleted != null)) {
                    this.RequisicionesRowDeleted(this, new RequisicionesRowChangeEvent(((RequisicionesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RequisicionesRowDeleting != null)) {
                    this.RequisicionesRowDeleting(this, new RequisicionesRowChangeEvent(((RequisicionesRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
