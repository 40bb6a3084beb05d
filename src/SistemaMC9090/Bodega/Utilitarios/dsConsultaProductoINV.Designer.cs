namespace SistemaMC9090.Bodega.Utilitarios {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsConsultaProductoINV")]
    public class dsConsultaProductoINV : global::System.Data.DataSet {
        
        private productoDataTable tableproducto;
        
        private t_producto_productoDataTable tablet_producto_producto;
        
        private inventarioDataTable tableinventario;
        
        private ProductoDetalleComboDataTable tableProductoDetalleCombo;
        
        private global::System.Data.DataRelation relationproductot_producto_producto;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsConsultaProductoINV() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public productoDataTable producto {
            get {
                return this.tableproducto;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public t_producto_productoDataTable t_producto_producto {
            get {
                return this.tablet_producto_producto;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public inventarioDataTable inventario {
            get {
                return this.tableinventario;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProductoDetalleComboDataTable ProductoDetalleCombo {
            get {
                return this.tableProductoDetalleCombo;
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
            dsConsultaProductoINV cln = ((dsConsultaProductoINV)(base.Clone()));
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
                if ((ds.Tables["producto"] != null)) {
                    base.Tables.Add(new productoDataTable(ds.Tables["producto"]));
                }
                if ((ds.Tables["t_producto_producto"] != null)) {
                    base.Tables.Add(new t_producto_productoDataTable(ds.Tables["t_producto_producto"]));
                }
                if ((ds.Tables["inventario"] != null)) {
                    base.Tables.Add(new inventarioDataTable(ds.Tables["inventario"]));
                }
                if ((ds.Tables["ProductoDetalleCombo"] != null)) {
                    base.Tables.Add(new ProductoDetalleComboDataTable(ds.Tables["ProductoDetalleCombo"]));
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
            this.tableproducto = ((productoDataTable)(base.Tables["producto"]));
            if ((initTable == true)) {
                if ((this.tableproducto != null)) {
                    this.tableproducto.InitVars();
                }
            }
            this.tablet_producto_producto = ((t_producto_productoDataTable)(base.Tables["t_producto_producto"]));
            if ((initTable == true)) {
                if ((this.tablet_producto_producto != null)) {
                    this.tablet_producto_producto.InitVars();
                }
            }
            this.tableinventario = ((inventarioDataTable)(base.Tables["inventario"]));
            if ((initTable == true)) {
                if ((this.tableinventario != null)) {
                    this.tableinventario.InitVars();
                }
            }
            this.tableProductoDetalleCombo = ((ProductoDetalleComboDataTable)(base.Tables["ProductoDetalleCombo"]));
            if ((initTable == true)) {
                if ((this.tableProductoDetalleCombo != null)) {
                    this.tableProductoDetalleCombo.InitVars();
                }
            }
            this.relationproductot_producto_producto = this.Relations["productot_producto_producto"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsConsultaProductoINV";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsConsultaProductoINV.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableproducto = new productoDataTable();
            base.Tables.Add(this.tableproducto);
            this.tablet_producto_producto = new t_producto_productoDataTable();
            base.Tables.Add(this.tablet_producto_producto);
            this.tableinventario = new inventarioDataTable();
            base.Tables.Add(this.tableinventario);
            this.tableProductoDetalleCombo = new ProductoDetalleComboDataTable();
            base.Tables.Add(this.tableProductoDetalleCombo);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("productot_producto_producto", new global::System.Data.DataColumn[] {
                        this.tableproducto.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_producto_producto.value1Column});
            this.tablet_producto_producto.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationproductot_producto_producto = new global::System.Data.DataRelation("productot_producto_producto", new global::System.Data.DataColumn[] {
                        this.tableproducto.codigoproductoColumn}, new global::System.Data.DataColumn[] {
                        this.tablet_producto_producto.value1Column}, false);
            this.Relations.Add(this.relationproductot_producto_producto);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeproducto() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializet_producto_producto() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeinventario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProductoDetalleCombo() {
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
            dsConsultaProductoINV ds = new dsConsultaProductoINV();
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
        
        public delegate void productoRowChangeEventHandler(object sender, productoRowChangeEvent e);
        
        public delegate void t_producto_productoRowChangeEventHandler(object sender, t_producto_productoRowChangeEvent e);
        
        public delegate void inventarioRowChangeEventHandler(object sender, inventarioRowChangeEvent e);
        
        public delegate void ProductoDetalleComboRowChangeEventHandler(object sender, ProductoDetalleComboRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class productoDataTable : global::System.Data.TypedTableBase<productoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columnclavecosto;
            
            private global::System.Data.DataColumn columncosto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnbodega;
            
            private global::System.Data.DataColumn columnvalue1;
            
            private global::System.Data.DataColumn columnsubclase;
            
            private global::System.Data.DataColumn columnb_oemsec;
            
            private global::System.Data.DataColumn columntipo_descuento;
            
            private global::System.Data.DataColumn columnfacturable;
            
            private global::System.Data.DataColumn columncodigofamilia;
            
            private global::System.Data.DataColumn columncostolempiras;
            
            private global::System.Data.DataColumn columnpreciodetalle;
            
            private global::System.Data.DataColumn columnprecioflota;
            
            private global::System.Data.DataColumn columnpreciomayorista;
            
            private global::System.Data.DataColumn columntipoprecio;
            
            private global::System.Data.DataColumn columntipopreciodescripcion;
            
            private global::System.Data.DataColumn columnorigen;
            
            private global::System.Data.DataColumn columncombo;
            
            private global::System.Data.DataColumn columnpedir;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columncalidad_clasificacion;
            
            private global::System.Data.DataColumn columncalidad_color;
            
            private global::System.Data.DataColumn columninformacion_adicional;
            
            private global::System.Data.DataColumn columndescripcion_adicional_producto;
            
            private global::System.Data.DataColumn columnalto_bajo;
            
            private global::System.Data.DataColumn columnicono_clasificacion_item_catalogo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoDataTable() {
                this.TableName = "producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal productoDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clavecostoColumn {
                get {
                    return this.columnclavecosto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costoColumn {
                get {
                    return this.columncosto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bodegaColumn {
                get {
                    return this.columnbodega;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn value1Column {
                get {
                    return this.columnvalue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subclaseColumn {
                get {
                    return this.columnsubclase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b_oemsecColumn {
                get {
                    return this.columnb_oemsec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipo_descuentoColumn {
                get {
                    return this.columntipo_descuento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facturableColumn {
                get {
                    return this.columnfacturable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigofamiliaColumn {
                get {
                    return this.columncodigofamilia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costolempirasColumn {
                get {
                    return this.columncostolempiras;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preciodetalleColumn {
                get {
                    return this.columnpreciodetalle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn precioflotaColumn {
                get {
                    return this.columnprecioflota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preciomayoristaColumn {
                get {
                    return this.columnpreciomayorista;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipoprecioColumn {
                get {
                    return this.columntipoprecio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipopreciodescripcionColumn {
                get {
                    return this.columntipopreciodescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn origenColumn {
                get {
                    return this.columnorigen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn comboColumn {
                get {
                    return this.columncombo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pedirColumn {
                get {
                    return this.columnpedir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_clasificacionColumn {
                get {
                    return this.columncalidad_clasificacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_colorColumn {
                get {
                    return this.columncalidad_color;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn informacion_adicionalColumn {
                get {
                    return this.columninformacion_adicional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcion_adicional_productoColumn {
                get {
                    return this.columndescripcion_adicional_producto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alto_bajoColumn {
                get {
                    return this.columnalto_bajo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icono_clasificacion_item_catalogoColumn {
                get {
                    return this.columnicono_clasificacion_item_catalogo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow this[int index] {
                get {
                    return ((productoRow)(this.Rows[index]));
                }
            }
            
            public event productoRowChangeEventHandler productoRowChanging;
            
            public event productoRowChangeEventHandler productoRowChanged;
            
            public event productoRowChangeEventHandler productoRowDeleting;
            
            public event productoRowChangeEventHandler productoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddproductoRow(productoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow AddproductoRow(string codigoproducto, string descripcion, string oem, decimal precio, string clavecosto, decimal costo, int cantidad, string estante, bool descuento, string bodega, string value1, string subclase, bool b_oemsec, long tipo_descuento, bool facturable, string codigofamilia, decimal costolempiras, decimal preciodetalle, decimal precioflota, decimal preciomayorista, int tipoprecio, string tipopreciodescripcion, string origen, bool combo, bool pedir, string marca, string calidad_clasificacion, string calidad_color, byte[] informacion_adicional, string descripcion_adicional_producto, string alto_bajo, byte[] icono_clasificacion_item_catalogo) {
                productoRow rowproductoRow = ((productoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        descripcion,
                        oem,
                        precio,
                        clavecosto,
                        costo,
                        cantidad,
                        estante,
                        descuento,
                        bodega,
                        value1,
                        subclase,
                        b_oemsec,
                        tipo_descuento,
                        facturable,
                        codigofamilia,
                        costolempiras,
                        preciodetalle,
                        precioflota,
                        preciomayorista,
                        tipoprecio,
                        tipopreciodescripcion,
                        origen,
                        combo,
                        pedir,
                        marca,
                        calidad_clasificacion,
                        calidad_color,
                        informacion_adicional,
                        descripcion_adicional_producto,
                        alto_bajo,
                        icono_clasificacion_item_catalogo};
                rowproductoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowproductoRow);
                return rowproductoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow FindBycodigoproducto(string codigoproducto) {
                return ((productoRow)(this.Rows.Find(new object[] {
                            codigoproducto})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                productoDataTable cln = ((productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new productoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columnprecio = base.Columns["precio"];
                this.columnclavecosto = base.Columns["clavecosto"];
                this.columncosto = base.Columns["costo"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnestante = base.Columns["estante"];
                this.columndescuento = base.Columns["descuento"];
                this.columnbodega = base.Columns["bodega"];
                this.columnvalue1 = base.Columns["value1"];
                this.columnsubclase = base.Columns["subclase"];
                this.columnb_oemsec = base.Columns["b_oemsec"];
                this.columntipo_descuento = base.Columns["tipo_descuento"];
                this.columnfacturable = base.Columns["facturable"];
                this.columncodigofamilia = base.Columns["codigofamilia"];
                this.columncostolempiras = base.Columns["costolempiras"];
                this.columnpreciodetalle = base.Columns["preciodetalle"];
                this.columnprecioflota = base.Columns["precioflota"];
                this.columnpreciomayorista = base.Columns["preciomayorista"];
                this.columntipoprecio = base.Columns["tipoprecio"];
                this.columntipopreciodescripcion = base.Columns["tipopreciodescripcion"];
                this.columnorigen = base.Columns["origen"];
                this.columncombo = base.Columns["combo"];
                this.columnpedir = base.Columns["pedir"];
                this.columnmarca = base.Columns["marca"];
                this.columncalidad_clasificacion = base.Columns["calidad_clasificacion"];
                this.columncalidad_color = base.Columns["calidad_color"];
                this.columninformacion_adicional = base.Columns["informacion_adicional"];
                this.columndescripcion_adicional_producto = base.Columns["descripcion_adicional_producto"];
                this.columnalto_bajo = base.Columns["alto_bajo"];
                this.columnicono_clasificacion_item_catalogo = base.Columns["icono_clasificacion_item_catalogo"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columnclavecosto = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclavecosto);
                this.columncosto = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncosto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnbodega = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbodega);
                this.columnvalue1 = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue1);
                this.columnsubclase = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubclase);
                this.columnb_oemsec = new global::System.Data.DataColumn("b_oemsec", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb_oemsec);
                this.columntipo_descuento = new global::System.Data.DataColumn("tipo_descuento", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_descuento);
                this.columnfacturable = new global::System.Data.DataColumn("facturable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacturable);
                this.columncodigofamilia = new global::System.Data.DataColumn("codigofamilia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigofamilia);
                this.columncostolempiras = new global::System.Data.DataColumn("costolempiras", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncostolempiras);
                this.columnpreciodetalle = new global::System.Data.DataColumn("preciodetalle", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreciodetalle);
                this.columnprecioflota = new global::System.Data.DataColumn("precioflota", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecioflota);
                this.columnpreciomayorista = new global::System.Data.DataColumn("preciomayorista", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreciomayorista);
                this.columntipoprecio = new global::System.Data.DataColumn("tipoprecio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipoprecio);
                this.columntipopreciodescripcion = new global::System.Data.DataColumn("tipopreciodescripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipopreciodescripcion);
                this.columnorigen = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigen);
                this.columncombo = new global::System.Data.DataColumn("combo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncombo);
                this.columnpedir = new global::System.Data.DataColumn("pedir", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpedir);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columncalidad_clasificacion = new global::System.Data.DataColumn("calidad_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_clasificacion);
                this.columncalidad_color = new global::System.Data.DataColumn("calidad_color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_color);
                this.columninformacion_adicional = new global::System.Data.DataColumn("informacion_adicional", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninformacion_adicional);
                this.columndescripcion_adicional_producto = new global::System.Data.DataColumn("descripcion_adicional_producto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_adicional_producto);
                this.columnalto_bajo = new global::System.Data.DataColumn("alto_bajo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalto_bajo);
                this.columnicono_clasificacion_item_catalogo = new global::System.Data.DataColumn("icono_clasificacion_item_catalogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnicono_clasificacion_item_catalogo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("dsConsultaProductoKey1", new global::System.Data.DataColumn[] {
                                this.columncodigoproducto}, true));
                this.columncodigoproducto.AllowDBNull = false;
                this.columncodigoproducto.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow NewproductoRow() {
                return ((productoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new productoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(productoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.productoRowChanged != null)) {
                    this.productoRowChanged(this, new productoRowChangeEvent(((productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.productoRowChanging != null)) {
                    this.productoRowChanging(this, new productoRowChangeEvent(((productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.productoRowDeleted != null)) {
                    this.productoRowDeleted(this, new productoRowChangeEvent(((productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.productoRowDeleting != null)) {
                    this.productoRowDeleting(this, new productoRowChangeEvent(((productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveproductoRow(productoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsConsultaProductoINV ds = new dsConsultaProductoINV();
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
                attribute2.FixedValue = "productoDataTable";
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
        public class productoRow : global::System.Data.DataRow {
            
            private productoDataTable tableproducto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal productoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableproducto = ((productoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tableproducto.codigoproductoColumn]));
                }
                set {
                    this[this.tableproducto.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableproducto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableproducto.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.precioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string clavecosto {
                get {
                    try {
                        return ((string)(this[this.tableproducto.clavecostoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'clavecosto\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.clavecostoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal costo {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.costoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costo\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.costoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableproducto.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.cantidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tableproducto.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool descuento {
                get {
                    try {
                        return ((bool)(this[this.tableproducto.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.descuentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bodega {
                get {
                    try {
                        return ((string)(this[this.tableproducto.bodegaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'bodega\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.bodegaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value1 {
                get {
                    if ((this.Isvalue1Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableproducto.value1Column]));
                    }
                }
                set {
                    this[this.tableproducto.value1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subclase {
                get {
                    try {
                        return ((string)(this[this.tableproducto.subclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subclase\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.subclaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool b_oemsec {
                get {
                    try {
                        return ((bool)(this[this.tableproducto.b_oemsecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'b_oemsec\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.b_oemsecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long tipo_descuento {
                get {
                    if ((this.Istipo_descuentoNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((long)(this[this.tableproducto.tipo_descuentoColumn]));
                    }
                }
                set {
                    this[this.tableproducto.tipo_descuentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool facturable {
                get {
                    try {
                        return ((bool)(this[this.tableproducto.facturableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'facturable\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.facturableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigofamilia {
                get {
                    try {
                        return ((string)(this[this.tableproducto.codigofamiliaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigofamilia\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.codigofamiliaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal costolempiras {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.costolempirasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costolempiras\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.costolempirasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal preciodetalle {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.preciodetalleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'preciodetalle\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.preciodetalleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal precioflota {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.precioflotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precioflota\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.precioflotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal preciomayorista {
                get {
                    try {
                        return ((decimal)(this[this.tableproducto.preciomayoristaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'preciomayorista\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.preciomayoristaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tipoprecio {
                get {
                    try {
                        return ((int)(this[this.tableproducto.tipoprecioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipoprecio\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.tipoprecioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipopreciodescripcion {
                get {
                    try {
                        return ((string)(this[this.tableproducto.tipopreciodescripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipopreciodescripcion\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.tipopreciodescripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string origen {
                get {
                    try {
                        return ((string)(this[this.tableproducto.origenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'origen\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.origenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool combo {
                get {
                    try {
                        return ((bool)(this[this.tableproducto.comboColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'combo\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.comboColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool pedir {
                get {
                    try {
                        return ((bool)(this[this.tableproducto.pedirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pedir\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.pedirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tableproducto.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.marcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_clasificacion {
                get {
                    try {
                        return ((string)(this[this.tableproducto.calidad_clasificacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_clasificacion\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.calidad_clasificacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_color {
                get {
                    try {
                        return ((string)(this[this.tableproducto.calidad_colorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_color\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.calidad_colorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] informacion_adicional {
                get {
                    try {
                        return ((byte[])(this[this.tableproducto.informacion_adicionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'informacion_adicional\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.informacion_adicionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion_adicional_producto {
                get {
                    try {
                        return ((string)(this[this.tableproducto.descripcion_adicional_productoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion_adicional_producto\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.descripcion_adicional_productoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alto_bajo {
                get {
                    try {
                        return ((string)(this[this.tableproducto.alto_bajoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'alto_bajo\' de la tabla \'producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableproducto.alto_bajoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] icono_clasificacion_item_catalogo {
                get {
                    try {
                        return ((byte[])(this[this.tableproducto.icono_clasificacion_item_catalogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'icono_clasificacion_item_catalogo\' de la tabla \'producto\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableproducto.icono_clasificacion_item_catalogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableproducto.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableproducto.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableproducto.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableproducto.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprecioNull() {
                return this.IsNull(this.tableproducto.precioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprecioNull() {
                this[this.tableproducto.precioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclavecostoNull() {
                return this.IsNull(this.tableproducto.clavecostoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclavecostoNull() {
                this[this.tableproducto.clavecostoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostoNull() {
                return this.IsNull(this.tableproducto.costoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostoNull() {
                this[this.tableproducto.costoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadNull() {
                return this.IsNull(this.tableproducto.cantidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadNull() {
                this[this.tableproducto.cantidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tableproducto.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tableproducto.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescuentoNull() {
                return this.IsNull(this.tableproducto.descuentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescuentoNull() {
                this[this.tableproducto.descuentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbodegaNull() {
                return this.IsNull(this.tableproducto.bodegaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbodegaNull() {
                this[this.tableproducto.bodegaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalue1Null() {
                return this.IsNull(this.tableproducto.value1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalue1Null() {
                this[this.tableproducto.value1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubclaseNull() {
                return this.IsNull(this.tableproducto.subclaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubclaseNull() {
                this[this.tableproducto.subclaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb_oemsecNull() {
                return this.IsNull(this.tableproducto.b_oemsecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb_oemsecNull() {
                this[this.tableproducto.b_oemsecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istipo_descuentoNull() {
                return this.IsNull(this.tableproducto.tipo_descuentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settipo_descuentoNull() {
                this[this.tableproducto.tipo_descuentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacturableNull() {
                return this.IsNull(this.tableproducto.facturableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacturableNull() {
                this[this.tableproducto.facturableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigofamiliaNull() {
                return this.IsNull(this.tableproducto.codigofamiliaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigofamiliaNull() {
                this[this.tableproducto.codigofamiliaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostolempirasNull() {
                return this.IsNull(this.tableproducto.costolempirasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostolempirasNull() {
                this[this.tableproducto.costolempirasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspreciodetalleNull() {
                return this.IsNull(this.tableproducto.preciodetalleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpreciodetalleNull() {
                this[this.tableproducto.preciodetalleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprecioflotaNull() {
                return this.IsNull(this.tableproducto.precioflotaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprecioflotaNull() {
                this[this.tableproducto.precioflotaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspreciomayoristaNull() {
                return this.IsNull(this.tableproducto.preciomayoristaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpreciomayoristaNull() {
                this[this.tableproducto.preciomayoristaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipoprecioNull() {
                return this.IsNull(this.tableproducto.tipoprecioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipoprecioNull() {
                this[this.tableproducto.tipoprecioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipopreciodescripcionNull() {
                return this.IsNull(this.tableproducto.tipopreciodescripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipopreciodescripcionNull() {
                this[this.tableproducto.tipopreciodescripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorigenNull() {
                return this.IsNull(this.tableproducto.origenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorigenNull() {
                this[this.tableproducto.origenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscomboNull() {
                return this.IsNull(this.tableproducto.comboColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcomboNull() {
                this[this.tableproducto.comboColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspedirNull() {
                return this.IsNull(this.tableproducto.pedirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpedirNull() {
                this[this.tableproducto.pedirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmarcaNull() {
                return this.IsNull(this.tableproducto.marcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmarcaNull() {
                this[this.tableproducto.marcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_clasificacionNull() {
                return this.IsNull(this.tableproducto.calidad_clasificacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_clasificacionNull() {
                this[this.tableproducto.calidad_clasificacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_colorNull() {
                return this.IsNull(this.tableproducto.calidad_colorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_colorNull() {
                this[this.tableproducto.calidad_colorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinformacion_adicionalNull() {
                return this.IsNull(this.tableproducto.informacion_adicionalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinformacion_adicionalNull() {
                this[this.tableproducto.informacion_adicionalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdescripcion_adicional_productoNull() {
                return this.IsNull(this.tableproducto.descripcion_adicional_productoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdescripcion_adicional_productoNull() {
                this[this.tableproducto.descripcion_adicional_productoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isalto_bajoNull() {
                return this.IsNull(this.tableproducto.alto_bajoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setalto_bajoNull() {
                this[this.tableproducto.alto_bajoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isicono_clasificacion_item_catalogoNull() {
                return this.IsNull(this.tableproducto.icono_clasificacion_item_catalogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seticono_clasificacion_item_catalogoNull() {
                this[this.tableproducto.icono_clasificacion_item_catalogoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRow[] Gett_producto_productoRows() {
                if ((this.Table.ChildRelations["productot_producto_producto"] == null)) {
                    return new t_producto_productoRow[0];
                }
                else {
                    return ((t_producto_productoRow[])(base.GetChildRows(this.Table.ChildRelations["productot_producto_producto"])));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class t_producto_productoDataTable : global::System.Data.TypedTableBase<t_producto_productoRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnprecio;
            
            private global::System.Data.DataColumn columnclavecosto;
            
            private global::System.Data.DataColumn columncosto;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnbodega;
            
            private global::System.Data.DataColumn columnvalue1;
            
            private global::System.Data.DataColumn columnsubclase;
            
            private global::System.Data.DataColumn columntipoprecio;
            
            private global::System.Data.DataColumn columntipopreciodescripcion;
            
            private global::System.Data.DataColumn columnb_oemsec;
            
            private global::System.Data.DataColumn columnfacturable;
            
            private global::System.Data.DataColumn columncombo;
            
            private global::System.Data.DataColumn columnpedir;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columncalidad_clasificacion;
            
            private global::System.Data.DataColumn columncalidad_color;
            
            private global::System.Data.DataColumn columninformacion_adicional;
            
            private global::System.Data.DataColumn columndescripcion_adicional_producto;
            
            private global::System.Data.DataColumn columnalto_bajo;
            
            private global::System.Data.DataColumn columnicono_clasificacion_item_catalogo;
            
            private global::System.Data.DataColumn columnorigen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoDataTable() {
                this.TableName = "t_producto_producto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_producto_productoDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn precioColumn {
                get {
                    return this.columnprecio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn clavecostoColumn {
                get {
                    return this.columnclavecosto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costoColumn {
                get {
                    return this.columncosto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bodegaColumn {
                get {
                    return this.columnbodega;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn value1Column {
                get {
                    return this.columnvalue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subclaseColumn {
                get {
                    return this.columnsubclase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipoprecioColumn {
                get {
                    return this.columntipoprecio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipopreciodescripcionColumn {
                get {
                    return this.columntipopreciodescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn b_oemsecColumn {
                get {
                    return this.columnb_oemsec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facturableColumn {
                get {
                    return this.columnfacturable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn comboColumn {
                get {
                    return this.columncombo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pedirColumn {
                get {
                    return this.columnpedir;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_clasificacionColumn {
                get {
                    return this.columncalidad_clasificacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_colorColumn {
                get {
                    return this.columncalidad_color;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn informacion_adicionalColumn {
                get {
                    return this.columninformacion_adicional;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descripcion_adicional_productoColumn {
                get {
                    return this.columndescripcion_adicional_producto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alto_bajoColumn {
                get {
                    return this.columnalto_bajo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn icono_clasificacion_item_catalogoColumn {
                get {
                    return this.columnicono_clasificacion_item_catalogo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn origenColumn {
                get {
                    return this.columnorigen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRow this[int index] {
                get {
                    return ((t_producto_productoRow)(this.Rows[index]));
                }
            }
            
            public event t_producto_productoRowChangeEventHandler t_producto_productoRowChanging;
            
            public event t_producto_productoRowChangeEventHandler t_producto_productoRowChanged;
            
            public event t_producto_productoRowChangeEventHandler t_producto_productoRowDeleting;
            
            public event t_producto_productoRowChangeEventHandler t_producto_productoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addt_producto_productoRow(t_producto_productoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRow Addt_producto_productoRow(string codigoproducto, string descripcion, string oem, decimal precio, string clavecosto, decimal costo, int cantidad, string estante, bool descuento, string bodega, productoRow parentproductoRowByproductot_producto_producto, string subclase, int tipoprecio, string tipopreciodescripcion, string b_oemsec, bool facturable, bool combo, bool pedir, string marca, string calidad_clasificacion, string calidad_color, byte[] informacion_adicional, string descripcion_adicional_producto, string alto_bajo, byte[] icono_clasificacion_item_catalogo, string origen) {
                t_producto_productoRow rowt_producto_productoRow = ((t_producto_productoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        descripcion,
                        oem,
                        precio,
                        clavecosto,
                        costo,
                        cantidad,
                        estante,
                        descuento,
                        bodega,
                        null,
                        subclase,
                        tipoprecio,
                        tipopreciodescripcion,
                        b_oemsec,
                        facturable,
                        combo,
                        pedir,
                        marca,
                        calidad_clasificacion,
                        calidad_color,
                        informacion_adicional,
                        descripcion_adicional_producto,
                        alto_bajo,
                        icono_clasificacion_item_catalogo,
                        origen};
                if ((parentproductoRowByproductot_producto_producto != null)) {
                    columnValuesArray[10] = parentproductoRowByproductot_producto_producto[0];
                }
                rowt_producto_productoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowt_producto_productoRow);
                return rowt_producto_productoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                t_producto_productoDataTable cln = ((t_producto_productoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new t_producto_productoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columnoem = base.Columns["oem"];
                this.columnprecio = base.Columns["precio"];
                this.columnclavecosto = base.Columns["clavecosto"];
                this.columncosto = base.Columns["costo"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnestante = base.Columns["estante"];
                this.columndescuento = base.Columns["descuento"];
                this.columnbodega = base.Columns["bodega"];
                this.columnvalue1 = base.Columns["value1"];
                this.columnsubclase = base.Columns["subclase"];
                this.columntipoprecio = base.Columns["tipoprecio"];
                this.columntipopreciodescripcion = base.Columns["tipopreciodescripcion"];
                this.columnb_oemsec = base.Columns["b_oemsec"];
                this.columnfacturable = base.Columns["facturable"];
                this.columncombo = base.Columns["combo"];
                this.columnpedir = base.Columns["pedir"];
                this.columnmarca = base.Columns["marca"];
                this.columncalidad_clasificacion = base.Columns["calidad_clasificacion"];
                this.columncalidad_color = base.Columns["calidad_color"];
                this.columninformacion_adicional = base.Columns["informacion_adicional"];
                this.columndescripcion_adicional_producto = base.Columns["descripcion_adicional_producto"];
                this.columnalto_bajo = base.Columns["alto_bajo"];
                this.columnicono_clasificacion_item_catalogo = base.Columns["icono_clasificacion_item_catalogo"];
                this.columnorigen = base.Columns["origen"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnprecio = new global::System.Data.DataColumn("precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio);
                this.columnclavecosto = new global::System.Data.DataColumn("clavecosto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclavecosto);
                this.columncosto = new global::System.Data.DataColumn("costo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncosto);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnbodega = new global::System.Data.DataColumn("bodega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbodega);
                this.columnvalue1 = new global::System.Data.DataColumn("value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalue1);
                this.columnsubclase = new global::System.Data.DataColumn("subclase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubclase);
                this.columntipoprecio = new global::System.Data.DataColumn("tipoprecio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipoprecio);
                this.columntipopreciodescripcion = new global::System.Data.DataColumn("tipopreciodescripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipopreciodescripcion);
                this.columnb_oemsec = new global::System.Data.DataColumn("b_oemsec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnb_oemsec);
                this.columnfacturable = new global::System.Data.DataColumn("facturable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfacturable);
                this.columncombo = new global::System.Data.DataColumn("combo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncombo);
                this.columnpedir = new global::System.Data.DataColumn("pedir", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpedir);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columncalidad_clasificacion = new global::System.Data.DataColumn("calidad_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_clasificacion);
                this.columncalidad_color = new global::System.Data.DataColumn("calidad_color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_color);
                this.columninformacion_adicional = new global::System.Data.DataColumn("informacion_adicional", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninformacion_adicional);
                this.columndescripcion_adicional_producto = new global::System.Data.DataColumn("descripcion_adicional_producto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion_adicional_producto);
                this.columnalto_bajo = new global::System.Data.DataColumn("alto_bajo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalto_bajo);
                this.columnicono_clasificacion_item_catalogo = new global::System.Data.DataColumn("icono_clasificacion_item_catalogo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnicono_clasificacion_item_catalogo);
                this.columnorigen = new global::System.Data.DataColumn("origen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigen);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRow Newt_producto_productoRow() {
                return ((t_producto_productoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new t_producto_productoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(t_producto_productoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.t_producto_productoRowChanged != null)) {
                    this.t_producto_productoRowChanged(this, new t_producto_productoRowChangeEvent(((t_producto_productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.t_producto_productoRowChanging != null)) {
                    this.t_producto_productoRowChanging(this, new t_producto_productoRowChangeEvent(((t_producto_productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.t_producto_productoRowDeleted != null)) {
                    this.t_producto_productoRowDeleted(this, new t_producto_productoRowChangeEvent(((t_producto_productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.t_producto_productoRowDeleting != null)) {
                    this.t_producto_productoRowDeleting(this, new t_producto_productoRowChangeEvent(((t_producto_productoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removet_producto_productoRow(t_producto_productoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsConsultaProductoINV ds = new dsConsultaProductoINV();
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
                attribute2.FixedValue = "t_producto_productoDataTable";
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
        public class t_producto_productoRow : global::System.Data.DataRow {
            
            private t_producto_productoDataTable tablet_producto_producto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_producto_productoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_producto_producto = ((t_producto_productoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.codigoproductoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'codigoproducto\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal precio {
                get {
                    try {
                        return ((decimal)(this[this.tablet_producto_producto.precioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.precioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string clavecosto {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.clavecostoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'clavecosto\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.clavecostoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal costo {
                get {
                    try {
                        return ((decimal)(this[this.tablet_producto_producto.costoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'costo\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.costoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tablet_producto_producto.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.cantidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool descuento {
                get {
                    try {
                        return ((bool)(this[this.tablet_producto_producto.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.descuentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bodega {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.bodegaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'bodega\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.bodegaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value1 {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.value1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'value1\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.value1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subclase {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.subclaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subclase\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.subclaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tipoprecio {
                get {
                    try {
                        return ((int)(this[this.tablet_producto_producto.tipoprecioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipoprecio\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.tipoprecioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipopreciodescripcion {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.tipopreciodescripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipopreciodescripcion\' de la tabla \'t_producto_producto\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.tipopreciodescripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string b_oemsec {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.b_oemsecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'b_oemsec\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.b_oemsecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool facturable {
                get {
                    try {
                        return ((bool)(this[this.tablet_producto_producto.facturableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'facturable\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.facturableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool combo {
                get {
                    try {
                        return ((bool)(this[this.tablet_producto_producto.comboColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'combo\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.comboColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool pedir {
                get {
                    try {
                        return ((bool)(this[this.tablet_producto_producto.pedirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'pedir\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.pedirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.marcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_clasificacion {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.calidad_clasificacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_clasificacion\' de la tabla \'t_producto_producto\' es" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.calidad_clasificacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_color {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.calidad_colorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_color\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.calidad_colorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] informacion_adicional {
                get {
                    try {
                        return ((byte[])(this[this.tablet_producto_producto.informacion_adicionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'informacion_adicional\' de la tabla \'t_producto_producto\' es" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.informacion_adicionalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion_adicional_producto {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.descripcion_adicional_productoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion_adicional_producto\' de la tabla \'t_producto_pro" +
                                "ducto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.descripcion_adicional_productoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alto_bajo {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.alto_bajoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'alto_bajo\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.alto_bajoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] icono_clasificacion_item_catalogo {
                get {
                    try {
                        return ((byte[])(this[this.tablet_producto_producto.icono_clasificacion_item_catalogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'icono_clasificacion_item_catalogo\' de la tabla \'t_producto_p" +
                                "roducto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.icono_clasificacion_item_catalogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string origen {
                get {
                    try {
                        return ((string)(this[this.tablet_producto_producto.origenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'origen\' de la tabla \'t_producto_producto\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_producto_producto.origenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow productoRow {
                get {
                    return ((productoRow)(this.GetParentRow(this.Table.ParentRelations["productot_producto_producto"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["productot_producto_producto"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodigoproductoNull() {
                return this.IsNull(this.tablet_producto_producto.codigoproductoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodigoproductoNull() {
                this[this.tablet_producto_producto.codigoproductoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tablet_producto_producto.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tablet_producto_producto.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tablet_producto_producto.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tablet_producto_producto.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprecioNull() {
                return this.IsNull(this.tablet_producto_producto.precioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprecioNull() {
                this[this.tablet_producto_producto.precioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsclavecostoNull() {
                return this.IsNull(this.tablet_producto_producto.clavecostoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetclavecostoNull() {
                this[this.tablet_producto_producto.clavecostoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostoNull() {
                return this.IsNull(this.tablet_producto_producto.costoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostoNull() {
                this[this.tablet_producto_producto.costoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadNull() {
                return this.IsNull(this.tablet_producto_producto.cantidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadNull() {
                this[this.tablet_producto_producto.cantidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tablet_producto_producto.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tablet_producto_producto.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescuentoNull() {
                return this.IsNull(this.tablet_producto_producto.descuentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescuentoNull() {
                this[this.tablet_producto_producto.descuentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbodegaNull() {
                return this.IsNull(this.tablet_producto_producto.bodegaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbodegaNull() {
                this[this.tablet_producto_producto.bodegaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalue1Null() {
                return this.IsNull(this.tablet_producto_producto.value1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalue1Null() {
                this[this.tablet_producto_producto.value1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubclaseNull() {
                return this.IsNull(this.tablet_producto_producto.subclaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubclaseNull() {
                this[this.tablet_producto_producto.subclaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipoprecioNull() {
                return this.IsNull(this.tablet_producto_producto.tipoprecioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipoprecioNull() {
                this[this.tablet_producto_producto.tipoprecioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipopreciodescripcionNull() {
                return this.IsNull(this.tablet_producto_producto.tipopreciodescripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipopreciodescripcionNull() {
                this[this.tablet_producto_producto.tipopreciodescripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isb_oemsecNull() {
                return this.IsNull(this.tablet_producto_producto.b_oemsecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setb_oemsecNull() {
                this[this.tablet_producto_producto.b_oemsecColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacturableNull() {
                return this.IsNull(this.tablet_producto_producto.facturableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacturableNull() {
                this[this.tablet_producto_producto.facturableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscomboNull() {
                return this.IsNull(this.tablet_producto_producto.comboColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcomboNull() {
                this[this.tablet_producto_producto.comboColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspedirNull() {
                return this.IsNull(this.tablet_producto_producto.pedirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpedirNull() {
                this[this.tablet_producto_producto.pedirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmarcaNull() {
                return this.IsNull(this.tablet_producto_producto.marcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmarcaNull() {
                this[this.tablet_producto_producto.marcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_clasificacionNull() {
                return this.IsNull(this.tablet_producto_producto.calidad_clasificacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_clasificacionNull() {
                this[this.tablet_producto_producto.calidad_clasificacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_colorNull() {
                return this.IsNull(this.tablet_producto_producto.calidad_colorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_colorNull() {
                this[this.tablet_producto_producto.calidad_colorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isinformacion_adicionalNull() {
                return this.IsNull(this.tablet_producto_producto.informacion_adicionalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setinformacion_adicionalNull() {
                this[this.tablet_producto_producto.informacion_adicionalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdescripcion_adicional_productoNull() {
                return this.IsNull(this.tablet_producto_producto.descripcion_adicional_productoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdescripcion_adicional_productoNull() {
                this[this.tablet_producto_producto.descripcion_adicional_productoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isalto_bajoNull() {
                return this.IsNull(this.tablet_producto_producto.alto_bajoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setalto_bajoNull() {
                this[this.tablet_producto_producto.alto_bajoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isicono_clasificacion_item_catalogoNull() {
                return this.IsNull(this.tablet_producto_producto.icono_clasificacion_item_catalogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seticono_clasificacion_item_catalogoNull() {
                this[this.tablet_producto_producto.icono_clasificacion_item_catalogoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorigenNull() {
                return this.IsNull(this.tablet_producto_producto.origenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorigenNull() {
                this[this.tablet_producto_producto.origenColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class inventarioDataTable : global::System.Data.TypedTableBase<inventarioRow> {
            
            private global::System.Data.DataColumn columnsucursal;
            
            private global::System.Data.DataColumn columninventario;
            
            private global::System.Data.DataColumn columnestante;
            
            private global::System.Data.DataColumn columntransf;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioDataTable() {
                this.TableName = "inventario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal inventarioDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn sucursalColumn {
                get {
                    return this.columnsucursal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn inventarioColumn {
                get {
                    return this.columninventario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estanteColumn {
                get {
                    return this.columnestante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfColumn {
                get {
                    return this.columntransf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioRow this[int index] {
                get {
                    return ((inventarioRow)(this.Rows[index]));
                }
            }
            
            public event inventarioRowChangeEventHandler inventarioRowChanging;
            
            public event inventarioRowChangeEventHandler inventarioRowChanged;
            
            public event inventarioRowChangeEventHandler inventarioRowDeleting;
            
            public event inventarioRowChangeEventHandler inventarioRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddinventarioRow(inventarioRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioRow AddinventarioRow(string sucursal, int inventario, string estante, string transf) {
                inventarioRow rowinventarioRow = ((inventarioRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        sucursal,
                        inventario,
                        estante,
                        transf};
                rowinventarioRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowinventarioRow);
                return rowinventarioRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                inventarioDataTable cln = ((inventarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new inventarioDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsucursal = base.Columns["sucursal"];
                this.columninventario = base.Columns["inventario"];
                this.columnestante = base.Columns["estante"];
                this.columntransf = base.Columns["transf"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsucursal = new global::System.Data.DataColumn("sucursal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsucursal);
                this.columninventario = new global::System.Data.DataColumn("inventario", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninventario);
                this.columnestante = new global::System.Data.DataColumn("estante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestante);
                this.columntransf = new global::System.Data.DataColumn("transf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransf);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioRow NewinventarioRow() {
                return ((inventarioRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new inventarioRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(inventarioRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.inventarioRowChanged != null)) {
                    this.inventarioRowChanged(this, new inventarioRowChangeEvent(((inventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.inventarioRowChanging != null)) {
                    this.inventarioRowChanging(this, new inventarioRowChangeEvent(((inventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.inventarioRowDeleted != null)) {
                    this.inventarioRowDeleted(this, new inventarioRowChangeEvent(((inventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.inventarioRowDeleting != null)) {
                    this.inventarioRowDeleting(this, new inventarioRowChangeEvent(((inventarioRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveinventarioRow(inventarioRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsConsultaProductoINV ds = new dsConsultaProductoINV();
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
                attribute2.FixedValue = "inventarioDataTable";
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
        public class inventarioRow : global::System.Data.DataRow {
            
            private inventarioDataTable tableinventario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal inventarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableinventario = ((inventarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sucursal {
                get {
                    try {
                        return ((string)(this[this.tableinventario.sucursalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'sucursal\' de la tabla \'inventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableinventario.sucursalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int inventario {
                get {
                    try {
                        return ((int)(this[this.tableinventario.inventarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'inventario\' de la tabla \'inventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableinventario.inventarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estante {
                get {
                    try {
                        return ((string)(this[this.tableinventario.estanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'estante\' de la tabla \'inventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableinventario.estanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transf {
                get {
                    try {
                        return ((string)(this[this.tableinventario.transfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'transf\' de la tabla \'inventario\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableinventario.transfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssucursalNull() {
                return this.IsNull(this.tableinventario.sucursalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsucursalNull() {
                this[this.tableinventario.sucursalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinventarioNull() {
                return this.IsNull(this.tableinventario.inventarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinventarioNull() {
                this[this.tableinventario.inventarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestanteNull() {
                return this.IsNull(this.tableinventario.estanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestanteNull() {
                this[this.tableinventario.estanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfNull() {
                return this.IsNull(this.tableinventario.transfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfNull() {
                this[this.tableinventario.transfColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ProductoDetalleComboDataTable : global::System.Data.TypedTableBase<ProductoDetalleComboRow> {
            
            private global::System.Data.DataColumn columncodigoproducto;
            
            private global::System.Data.DataColumn columndescripcion;
            
            private global::System.Data.DataColumn columncantidad;
            
            private global::System.Data.DataColumn columnpreciounitario;
            
            private global::System.Data.DataColumn columndescuento;
            
            private global::System.Data.DataColumn columnsubtotal;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columnisv;
            
            private global::System.Data.DataColumn columnoem;
            
            private global::System.Data.DataColumn columnunidad_venta;
            
            private global::System.Data.DataColumn columnrelacion_cantidad_combo_por_unidad;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columncalidad_clasificacion;
            
            private global::System.Data.DataColumn columncalidad_color;
            
            private global::System.Data.DataColumn columnsubtotal_linea;
            
            private global::System.Data.DataColumn columnporcentaje_maximo_descuento_en_oferta;
            
            private global::System.Data.DataColumn columnporcentaje_retencion_tarjeta_credito;
            
            private global::System.Data.DataColumn columnprecio_en_oferta;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboDataTable() {
                this.TableName = "ProductoDetalleCombo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductoDetalleComboDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn descripcionColumn {
                get {
                    return this.columndescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cantidadColumn {
                get {
                    return this.columncantidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preciounitarioColumn {
                get {
                    return this.columnpreciounitario;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descuentoColumn {
                get {
                    return this.columndescuento;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subtotalColumn {
                get {
                    return this.columnsubtotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isvColumn {
                get {
                    return this.columnisv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oemColumn {
                get {
                    return this.columnoem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn unidad_ventaColumn {
                get {
                    return this.columnunidad_venta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relacion_cantidad_combo_por_unidadColumn {
                get {
                    return this.columnrelacion_cantidad_combo_por_unidad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marcaColumn {
                get {
                    return this.columnmarca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_clasificacionColumn {
                get {
                    return this.columncalidad_clasificacion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn calidad_colorColumn {
                get {
                    return this.columncalidad_color;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subtotal_lineaColumn {
                get {
                    return this.columnsubtotal_linea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn porcentaje_maximo_descuento_en_ofertaColumn {
                get {
                    return this.columnporcentaje_maximo_descuento_en_oferta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn porcentaje_retencion_tarjeta_creditoColumn {
                get {
                    return this.columnporcentaje_retencion_tarjeta_credito;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn precio_en_ofertaColumn {
                get {
                    return this.columnprecio_en_oferta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRow this[int index] {
                get {
                    return ((ProductoDetalleComboRow)(this.Rows[index]));
                }
            }
            
            public event ProductoDetalleComboRowChangeEventHandler ProductoDetalleComboRowChanging;
            
            public event ProductoDetalleComboRowChangeEventHandler ProductoDetalleComboRowChanged;
            
            public event ProductoDetalleComboRowChangeEventHandler ProductoDetalleComboRowDeleting;
            
            public event ProductoDetalleComboRowChangeEventHandler ProductoDetalleComboRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductoDetalleComboRow(ProductoDetalleComboRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRow AddProductoDetalleComboRow(string codigoproducto, string descripcion, int cantidad, decimal preciounitario, decimal descuento, decimal subtotal, int tipo, decimal isv, string oem, int unidad_venta, int relacion_cantidad_combo_por_unidad, string marca, string calidad_clasificacion, string calidad_color, decimal subtotal_linea, decimal porcentaje_maximo_descuento_en_oferta, decimal porcentaje_retencion_tarjeta_credito, bool precio_en_oferta) {
                ProductoDetalleComboRow rowProductoDetalleComboRow = ((ProductoDetalleComboRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        codigoproducto,
                        descripcion,
                        cantidad,
                        preciounitario,
                        descuento,
                        subtotal,
                        tipo,
                        isv,
                        oem,
                        unidad_venta,
                        relacion_cantidad_combo_por_unidad,
                        marca,
                        calidad_clasificacion,
                        calidad_color,
                        subtotal_linea,
                        porcentaje_maximo_descuento_en_oferta,
                        porcentaje_retencion_tarjeta_credito,
                        precio_en_oferta};
                rowProductoDetalleComboRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProductoDetalleComboRow);
                return rowProductoDetalleComboRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRow FindBycodigoproducto(string codigoproducto) {
                return ((ProductoDetalleComboRow)(this.Rows.Find(new object[] {
                            codigoproducto})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductoDetalleComboDataTable cln = ((ProductoDetalleComboDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductoDetalleComboDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncodigoproducto = base.Columns["codigoproducto"];
                this.columndescripcion = base.Columns["descripcion"];
                this.columncantidad = base.Columns["cantidad"];
                this.columnpreciounitario = base.Columns["preciounitario"];
                this.columndescuento = base.Columns["descuento"];
                this.columnsubtotal = base.Columns["subtotal"];
                this.columntipo = base.Columns["tipo"];
                this.columnisv = base.Columns["isv"];
                this.columnoem = base.Columns["oem"];
                this.columnunidad_venta = base.Columns["unidad_venta"];
                this.columnrelacion_cantidad_combo_por_unidad = base.Columns["relacion_cantidad_combo_por_unidad"];
                this.columnmarca = base.Columns["marca"];
                this.columncalidad_clasificacion = base.Columns["calidad_clasificacion"];
                this.columncalidad_color = base.Columns["calidad_color"];
                this.columnsubtotal_linea = base.Columns["subtotal_linea"];
                this.columnporcentaje_maximo_descuento_en_oferta = base.Columns["porcentaje_maximo_descuento_en_oferta"];
                this.columnporcentaje_retencion_tarjeta_credito = base.Columns["porcentaje_retencion_tarjeta_credito"];
                this.columnprecio_en_oferta = base.Columns["precio_en_oferta"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncodigoproducto = new global::System.Data.DataColumn("codigoproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoproducto);
                this.columndescripcion = new global::System.Data.DataColumn("descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescripcion);
                this.columncantidad = new global::System.Data.DataColumn("cantidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantidad);
                this.columnpreciounitario = new global::System.Data.DataColumn("preciounitario", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreciounitario);
                this.columndescuento = new global::System.Data.DataColumn("descuento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescuento);
                this.columnsubtotal = new global::System.Data.DataColumn("subtotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columnisv = new global::System.Data.DataColumn("isv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisv);
                this.columnoem = new global::System.Data.DataColumn("oem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoem);
                this.columnunidad_venta = new global::System.Data.DataColumn("unidad_venta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunidad_venta);
                this.columnrelacion_cantidad_combo_por_unidad = new global::System.Data.DataColumn("relacion_cantidad_combo_por_unidad", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrelacion_cantidad_combo_por_unidad);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columncalidad_clasificacion = new global::System.Data.DataColumn("calidad_clasificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_clasificacion);
                this.columncalidad_color = new global::System.Data.DataColumn("calidad_color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncalidad_color);
                this.columnsubtotal_linea = new global::System.Data.DataColumn("subtotal_linea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotal_linea);
                this.columnporcentaje_maximo_descuento_en_oferta = new global::System.Data.DataColumn("porcentaje_maximo_descuento_en_oferta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporcentaje_maximo_descuento_en_oferta);
                this.columnporcentaje_retencion_tarjeta_credito = new global::System.Data.DataColumn("porcentaje_retencion_tarjeta_credito", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporcentaje_retencion_tarjeta_credito);
                this.columnprecio_en_oferta = new global::System.Data.DataColumn("precio_en_oferta", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprecio_en_oferta);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("ProductoDetalleComboKey1", new global::System.Data.DataColumn[] {
                                this.columncodigoproducto}, true));
                this.columncodigoproducto.AllowDBNull = false;
                this.columncodigoproducto.Unique = true;
                this.columnsubtotal_linea.DefaultValue = ((decimal)(0));
                this.columnporcentaje_maximo_descuento_en_oferta.DefaultValue = ((decimal)(0));
                this.columnporcentaje_retencion_tarjeta_credito.DefaultValue = ((decimal)(0));
                this.columnprecio_en_oferta.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRow NewProductoDetalleComboRow() {
                return ((ProductoDetalleComboRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductoDetalleComboRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductoDetalleComboRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProductoDetalleComboRowChanged != null)) {
                    this.ProductoDetalleComboRowChanged(this, new ProductoDetalleComboRowChangeEvent(((ProductoDetalleComboRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProductoDetalleComboRowChanging != null)) {
                    this.ProductoDetalleComboRowChanging(this, new ProductoDetalleComboRowChangeEvent(((ProductoDetalleComboRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProductoDetalleComboRowDeleted != null)) {
                    this.ProductoDetalleComboRowDeleted(this, new ProductoDetalleComboRowChangeEvent(((ProductoDetalleComboRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProductoDetalleComboRowDeleting != null)) {
                    this.ProductoDetalleComboRowDeleting(this, new ProductoDetalleComboRowChangeEvent(((ProductoDetalleComboRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductoDetalleComboRow(ProductoDetalleComboRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsConsultaProductoINV ds = new dsConsultaProductoINV();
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
                attribute2.FixedValue = "ProductoDetalleComboDataTable";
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
        public class ProductoDetalleComboRow : global::System.Data.DataRow {
            
            private ProductoDetalleComboDataTable tableProductoDetalleCombo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductoDetalleComboRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProductoDetalleCombo = ((ProductoDetalleComboDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigoproducto {
                get {
                    return ((string)(this[this.tableProductoDetalleCombo.codigoproductoColumn]));
                }
                set {
                    this[this.tableProductoDetalleCombo.codigoproductoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descripcion {
                get {
                    try {
                        return ((string)(this[this.tableProductoDetalleCombo.descripcionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descripcion\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.descripcionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cantidad {
                get {
                    try {
                        return ((int)(this[this.tableProductoDetalleCombo.cantidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'cantidad\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.cantidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal preciounitario {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.preciounitarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'preciounitario\' de la tabla \'ProductoDetalleCombo\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.preciounitarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal descuento {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.descuentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'descuento\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.descuentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.subtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.subtotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tipo {
                get {
                    try {
                        return ((int)(this[this.tableProductoDetalleCombo.tipoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'tipo\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.tipoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal isv {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.isvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'isv\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.isvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oem {
                get {
                    try {
                        return ((string)(this[this.tableProductoDetalleCombo.oemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'oem\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.oemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int unidad_venta {
                get {
                    try {
                        return ((int)(this[this.tableProductoDetalleCombo.unidad_ventaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'unidad_venta\' de la tabla \'ProductoDetalleCombo\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.unidad_ventaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int relacion_cantidad_combo_por_unidad {
                get {
                    try {
                        return ((int)(this[this.tableProductoDetalleCombo.relacion_cantidad_combo_por_unidadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'relacion_cantidad_combo_por_unidad\' de la tabla \'ProductoDet" +
                                "alleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.relacion_cantidad_combo_por_unidadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string marca {
                get {
                    try {
                        return ((string)(this[this.tableProductoDetalleCombo.marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'marca\' de la tabla \'ProductoDetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.marcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_clasificacion {
                get {
                    try {
                        return ((string)(this[this.tableProductoDetalleCombo.calidad_clasificacionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_clasificacion\' de la tabla \'ProductoDetalleCombo" +
                                "\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.calidad_clasificacionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string calidad_color {
                get {
                    try {
                        return ((string)(this[this.tableProductoDetalleCombo.calidad_colorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'calidad_color\' de la tabla \'ProductoDetalleCombo\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.calidad_colorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal subtotal_linea {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.subtotal_lineaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'subtotal_linea\' de la tabla \'ProductoDetalleCombo\' es DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.subtotal_lineaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal porcentaje_maximo_descuento_en_oferta {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.porcentaje_maximo_descuento_en_ofertaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'porcentaje_maximo_descuento_en_oferta\' de la tabla \'Producto" +
                                "DetalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.porcentaje_maximo_descuento_en_ofertaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal porcentaje_retencion_tarjeta_credito {
                get {
                    try {
                        return ((decimal)(this[this.tableProductoDetalleCombo.porcentaje_retencion_tarjeta_creditoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'porcentaje_retencion_tarjeta_credito\' de la tabla \'ProductoD" +
                                "etalleCombo\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.porcentaje_retencion_tarjeta_creditoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool precio_en_oferta {
                get {
                    try {
                        return ((bool)(this[this.tableProductoDetalleCombo.precio_en_ofertaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'precio_en_oferta\' de la tabla \'ProductoDetalleCombo\' es DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableProductoDetalleCombo.precio_en_ofertaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescripcionNull() {
                return this.IsNull(this.tableProductoDetalleCombo.descripcionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescripcionNull() {
                this[this.tableProductoDetalleCombo.descripcionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscantidadNull() {
                return this.IsNull(this.tableProductoDetalleCombo.cantidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcantidadNull() {
                this[this.tableProductoDetalleCombo.cantidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspreciounitarioNull() {
                return this.IsNull(this.tableProductoDetalleCombo.preciounitarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpreciounitarioNull() {
                this[this.tableProductoDetalleCombo.preciounitarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescuentoNull() {
                return this.IsNull(this.tableProductoDetalleCombo.descuentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescuentoNull() {
                this[this.tableProductoDetalleCombo.descuentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubtotalNull() {
                return this.IsNull(this.tableProductoDetalleCombo.subtotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubtotalNull() {
                this[this.tableProductoDetalleCombo.subtotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstipoNull() {
                return this.IsNull(this.tableProductoDetalleCombo.tipoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettipoNull() {
                this[this.tableProductoDetalleCombo.tipoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisvNull() {
                return this.IsNull(this.tableProductoDetalleCombo.isvColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisvNull() {
                this[this.tableProductoDetalleCombo.isvColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoemNull() {
                return this.IsNull(this.tableProductoDetalleCombo.oemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoemNull() {
                this[this.tableProductoDetalleCombo.oemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isunidad_ventaNull() {
                return this.IsNull(this.tableProductoDetalleCombo.unidad_ventaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setunidad_ventaNull() {
                this[this.tableProductoDetalleCombo.unidad_ventaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrelacion_cantidad_combo_por_unidadNull() {
                return this.IsNull(this.tableProductoDetalleCombo.relacion_cantidad_combo_por_unidadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrelacion_cantidad_combo_por_unidadNull() {
                this[this.tableProductoDetalleCombo.relacion_cantidad_combo_por_unidadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmarcaNull() {
                return this.IsNull(this.tableProductoDetalleCombo.marcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmarcaNull() {
                this[this.tableProductoDetalleCombo.marcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_clasificacionNull() {
                return this.IsNull(this.tableProductoDetalleCombo.calidad_clasificacionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_clasificacionNull() {
                this[this.tableProductoDetalleCombo.calidad_clasificacionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscalidad_colorNull() {
                return this.IsNull(this.tableProductoDetalleCombo.calidad_colorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcalidad_colorNull() {
                this[this.tableProductoDetalleCombo.calidad_colorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubtotal_lineaNull() {
                return this.IsNull(this.tableProductoDetalleCombo.subtotal_lineaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubtotal_lineaNull() {
                this[this.tableProductoDetalleCombo.subtotal_lineaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isporcentaje_maximo_descuento_en_ofertaNull() {
                return this.IsNull(this.tableProductoDetalleCombo.porcentaje_maximo_descuento_en_ofertaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setporcentaje_maximo_descuento_en_ofertaNull() {
                this[this.tableProductoDetalleCombo.porcentaje_maximo_descuento_en_ofertaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isporcentaje_retencion_tarjeta_creditoNull() {
                return this.IsNull(this.tableProductoDetalleCombo.porcentaje_retencion_tarjeta_creditoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setporcentaje_retencion_tarjeta_creditoNull() {
                this[this.tableProductoDetalleCombo.porcentaje_retencion_tarjeta_creditoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprecio_en_ofertaNull() {
                return this.IsNull(this.tableProductoDetalleCombo.precio_en_ofertaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprecio_en_ofertaNull() {
                this[this.tableProductoDetalleCombo.precio_en_ofertaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class productoRowChangeEvent : global::System.EventArgs {
            
            private productoRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRowChangeEvent(productoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public productoRow Row {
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
        public class t_producto_productoRowChangeEvent : global::System.EventArgs {
            
            private t_producto_productoRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRowChangeEvent(t_producto_productoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public t_producto_productoRow Row {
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
        public class inventarioRowChangeEvent : global::System.EventArgs {
            
            private inventarioRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioRowChangeEvent(inventarioRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public inventarioRow Row {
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
        public class ProductoDetalleComboRowChangeEvent : global::System.EventArgs {
            
            private ProductoDetalleComboRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRowChangeEvent(ProductoDetalleComboRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductoDetalleComboRow Row {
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
