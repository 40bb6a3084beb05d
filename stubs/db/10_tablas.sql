-- Tables, with the columns that the SQL in src/ reads and writes.

-- Devices registered to use the program (frmPrincipal, frmLogin, LocalConfiguracion).
CREATE TABLE pocketpc.clientes_moviles (
    pc_id serial PRIMARY KEY,
    mac_address macaddr NOT NULL UNIQUE,
    pc_descripcion text,
    sucursal_predeterminada text NOT NULL,
    hilo_escucha_requisiciones boolean NOT NULL DEFAULT false,
    database_name text,
    database_host text,
    database_port integer NOT NULL DEFAULT 5432,
    sistema_operativo text
);

-- Print and requisition servers per branch (ServidorConfiguracion).
CREATE TABLE pocketpc.servidor (
    sucursal text PRIMARY KEY,
    direccionip text NOT NULL,
    puertoimpresion integer NOT NULL,
    puertorequisiciones integer NOT NULL,
    impresora_predeterminada text,
    tiempo_refrescado_milisegundo integer NOT NULL DEFAULT 60000,
    correo_compras text,
    correo_inventarios text,
    correo_jefe_bodega text
);

-- Client programs that logged in (sistemas.sp_inserta_actualiza_cliente).
CREATE TABLE sistemas.clientes (
    mac_address text PRIMARY KEY,
    nombre_equipo text,
    tipo_equipo integer,
    fecha_version date,
    sucursal text,
    version text,
    direccionip text,
    usuario_logueado text,
    codigoempleado text,
    ultima_conexion timestamp NOT NULL DEFAULT now()
);

-- Employees (Empleado, Autorizaciones_Empleado).
CREATE TABLE planilla.empleados (
    codigoempleado text PRIMARY KEY,
    primernombre text,
    segundonombre text,
    primerapellido text,
    segundoapellido text,
    direccion text,
    telefono text,
    celular text,
    inhabilitado boolean NOT NULL DEFAULT false,
    sucursal text,
    clave text,
    codigopublico text UNIQUE,
    fechanacimiento date NOT NULL,
    sexo text,
    puesto text
);

-- Authorization levels and the employees that hold them per branch (Autorizaciones_Empleado).
CREATE TABLE public.autorizaciones_niveles (
    nivelautorizacion integer PRIMARY KEY,
    descripcion text
);

CREATE TABLE public.autorizaciones_sistema (
    username text NOT NULL,
    nivelautorizacion integer NOT NULL,
    sucursal text NOT NULL,
    fechainicioautorizacion date NOT NULL DEFAULT current_date,
    fechacaducidadautorizacion date,
    PRIMARY KEY (username, nivelautorizacion, sucursal)
);

-- Salespeople (Galnelin.Core.Vendedor, through the search_path).
CREATE TABLE public.vendedores (
    codigovendedor text PRIMARY KEY,
    nombre text,
    sucursal text,
    fechaingreso date NOT NULL DEFAULT current_date,
    identidad text,
    sueldobase numeric NOT NULL DEFAULT 0
);

-- Products, their stock per branch, barcodes and secondary OEM numbers (Inventario, Consultas,
-- Captura_de_Datos, Toma_de_Inventario). producto has no estante or sucursal column, because
-- frmConsultaProductosPorUbicacion names those unqualified beside inventario.
CREATE TABLE public.producto (
    codigoproducto text PRIMARY KEY,
    oem text,
    descripcion text,
    marca text
);

CREATE TABLE public.inventario (
    codigoproducto text NOT NULL,
    sucursal text NOT NULL,
    estante text,
    cantidad integer NOT NULL DEFAULT 0,
    minimo integer NOT NULL DEFAULT 0,
    cantidad_exhibicion integer NOT NULL DEFAULT 0,
    PRIMARY KEY (codigoproducto, sucursal)
);

CREATE TABLE public.productos_codigobarra (
    codigoproducto text NOT NULL,
    codigobarra text NOT NULL,
    cantidad integer NOT NULL DEFAULT 1,
    PRIMARY KEY (codigoproducto, codigobarra)
);

CREATE TABLE public.oemsecundario (
    codigoproducto text NOT NULL,
    oem text NOT NULL,
    marca text,
    PRIMARY KEY (codigoproducto, oem)
);

-- Branches, their city and sales tax percentage (frmConsultaProducto).
CREATE TABLE public.ciudades (
    codigociudad text PRIMARY KEY
);

CREATE TABLE public.localidades (
    sucursal text PRIMARY KEY,
    codigociudad text,
    impuesto numeric NOT NULL DEFAULT 0
);

-- Branch settings: the share (0 to 100) of stored products that a supervisor reviews (Sucursal).
CREATE TABLE public.sucursales (
    sucursal text PRIMARY KEY,
    porcentaje_revision_guardado_producto numeric NOT NULL DEFAULT 100
);

-- Pro forma purchases and purchases with their lines (frmCapturadeDatosSegunCompraProForma).
CREATE TABLE public.compras_p (
    numerodocumento text NOT NULL,
    codigoproveedor text NOT NULL,
    web_fila_actual integer,
    PRIMARY KEY (numerodocumento, codigoproveedor)
);

CREATE TABLE public.comprasdetalle_p (
    numerodocumento text NOT NULL,
    codigoproveedor text NOT NULL,
    codigoproducto text NOT NULL,
    oem text
);

CREATE TABLE public.compras (
    numerocompra text PRIMARY KEY,
    numerodocumento text,
    codigoproveedor text,
    web_fila_actual integer
);

CREATE TABLE public.comprasdetalle (
    numerocompra text NOT NULL,
    codigoproducto text NOT NULL,
    oem text
);

-- Inventory counts and the products found that were not in the count (frmTomadeInventario).
CREATE TABLE public.tomainventario (
    numerotomainventario text NOT NULL,
    sucursal text NOT NULL,
    fecha date NOT NULL DEFAULT current_date,
    codigoproducto text,
    codigoproducto_f text,
    PRIMARY KEY (numerotomainventario, sucursal)
);

CREATE TABLE public.tomainventariodetalle_otros_productos_encontrados (
    numerotomainventario text NOT NULL,
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerotomainventario, sucursal, codigoproducto)
);

-- Requisitions between branches and their lines (Requisicion, the requisition bar, ProForma,
-- Rechequeo, ReciboMercaderias, pedidos locales, frmTransferencias, frmCierreRequisicion).
-- fechaentregado stays null until the requisition is delivered.
CREATE TABLE public.requisiciones (
    numerorequisicion serial PRIMARY KEY,
    codigosolicitante text,
    codigojefe text,
    fechasolicitada timestamp NOT NULL DEFAULT now(),
    fechaultimotramite timestamp NOT NULL DEFAULT now(),
    fechaentregado timestamp,
    sucursalsolicitante text,
    sucursalsolicitada text,
    estado integer NOT NULL DEFAULT 0,
    observaciones text,
    es_resurtido boolean NOT NULL DEFAULT false,
    nula boolean NOT NULL DEFAULT false,
    razon text,
    numpedido text,
    requisiciondetalleid_actual integer NOT NULL DEFAULT 0,
    es_para_surtir boolean NOT NULL DEFAULT false,
    id_tipo_transporte integer,
    fecha_requisicion_cerrada timestamp,
    usuario_cerro_requisicion text,
    codigoempleado_trabaja_requisicion text
);

CREATE TABLE public.requisicionesdetalle (
    requisiciondetalleid serial PRIMARY KEY,
    numerorequisicion integer NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0,
    cantidad_enviada integer NOT NULL DEFAULT 0,
    cantidad_leida integer NOT NULL DEFAULT 0
);

-- Reasons recorded per requisition line when a requisition is closed (frmCierreRequisicion).
CREATE TABLE public.requisiciones_detalle_estadisiticas (
    transaccionid serial PRIMARY KEY,
    requisiciondetalleid integer NOT NULL,
    codigoobservacion text,
    cantidad integer NOT NULL DEFAULT 0,
    codigo_empleado text,
    fecha timestamp NOT NULL DEFAULT now()
);

-- Transfers between branches, one row per transfer and branch (TransferenciaReal,
-- frmReciboMercaderias).
CREATE TABLE public.transferencias (
    numerotransferencia text NOT NULL,
    sucursal text NOT NULL,
    fecha timestamp NOT NULL DEFAULT now(),
    origen text,
    destino text,
    tipo integer NOT NULL DEFAULT 0,
    numerorequisicion integer NOT NULL DEFAULT 0,
    usuario text,
    transferencia_recibida boolean,
    numero_recibo_mercaderia integer,
    empacada boolean NOT NULL DEFAULT false,
    codigo_empleado_empaco text,
    PRIMARY KEY (numerotransferencia, sucursal)
);

-- Lines of a real transfer, stored under its origin branch's row (transfer packing and boxes).
CREATE TABLE public.transferenciasdetalle (
    numerotransferencia text NOT NULL,
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0
);

-- Pro forma transfers and their lines (frmTransferenciaProFormaRequisicion,
-- frmRechequeoTransferenciaProforma).
CREATE TABLE public.transferencias_p (
    numerotransferencia text NOT NULL,
    sucursal text NOT NULL,
    fecha timestamp NOT NULL DEFAULT now(),
    origen text,
    destino text,
    numerorequisicion integer NOT NULL DEFAULT 0,
    usuario text,
    estado_rechequeo integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerotransferencia, sucursal)
);

CREATE TABLE public.transferenciasdetalle_p (
    numerotransferencia text NOT NULL,
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0
);

-- Lines counted in a recheck of a pro forma transfer (frmRechequeoTransferenciaProforma).
CREATE TABLE pocketpc.rechequeodetalle (
    rechequeoid integer NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0
);

-- Goods receipts of transfers, one per transfer and branch, and their lines (frmReciboMercaderias).
CREATE TABLE pocketpc.recibo_mercaderias (
    reciboid serial PRIMARY KEY,
    numero_transferencia text NOT NULL,
    sucursal text NOT NULL,
    codigoempleado_firma text,
    fecha timestamp NOT NULL DEFAULT now(),
    UNIQUE (numero_transferencia, sucursal)
);

CREATE TABLE pocketpc.recibo_detalle_mercaderias (
    reciboid integer NOT NULL,
    codigoproducto text NOT NULL,
    cantidad_transferencia integer NOT NULL DEFAULT 0,
    cantidad_leida integer NOT NULL DEFAULT 0,
    cantidad_adicional integer NOT NULL DEFAULT 0
);

-- Requests to the warehouse (loans, invoices, work orders, wholesale orders) and their lines
-- (Solicitudes, pedidos locales, frmMayoreoRecoleccion, frmMayoreoRechequeo, the Mayoreo boxes).
CREATE TABLE pocketpc.solicitudes (
    solicitudid serial PRIMARY KEY,
    fechahora timestamp NOT NULL DEFAULT now(),
    sucursal text,
    numerodocumento text,
    tipodocumento integer NOT NULL DEFAULT 1,
    estado_solicitud integer NOT NULL DEFAULT 1,
    usuario text,
    codigoempleado_solicitante text,
    solicitud_recoleccion_terminado boolean NOT NULL DEFAULT false,
    solicitud_rechequeo_terminado boolean NOT NULL DEFAULT false,
    solicitud_empaquetando boolean NOT NULL DEFAULT false,
    solicitud_empaquetado_terminado boolean NOT NULL DEFAULT false,
    es_solicitud_de_empaque boolean NOT NULL DEFAULT false,
    ordentrabajoid integer,
    factura_asociada_ot boolean NOT NULL DEFAULT false,
    codigo_empleado_libera_fact_ot text,
    solicitud_demora_iniciada boolean NOT NULL DEFAULT false,
    solicitud_demora_terminada boolean NOT NULL DEFAULT false,
    codigoempleado_trabajo_solicitud text
);

CREATE TABLE pocketpc.solicitudes_detalle (
    solicituddetalleid serial PRIMARY KEY,
    solicitudid integer NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0,
    cantidad_encontrada integer NOT NULL DEFAULT 0,
    cantidad_rechequeo integer NOT NULL DEFAULT 0,
    cantidad_entregada integer NOT NULL DEFAULT 0,
    cantidad_devuelta integer NOT NULL DEFAULT 0
);

-- Collection of a request's products (Recoleccion). The end time stays null while the collection
-- is open.
CREATE TABLE pocketpc.recolecciones (
    id_recoleccion serial PRIMARY KEY,
    solicitudid integer NOT NULL,
    fecha_hora_inicio_recoleccion timestamp NOT NULL DEFAULT now(),
    fecha_hora_fin_recoleccion timestamp,
    codigoempleado text,
    solicitud_recoleccion_iniciada boolean NOT NULL DEFAULT false,
    solicitud_recoleccion_terminada boolean NOT NULL DEFAULT false
);

-- Packing boxes of a request (CajaEmpaque, frmListadoCajasPorPedido, frmCajasTransferencias).
-- The box id is compared as quoted text and handed back when a box is created.
CREATE SEQUENCE pocketpc.solicitudes_empaque_cajas_cajaid_seq;
CREATE TABLE pocketpc.solicitudes_empaque_cajas (
    cajaid text PRIMARY KEY DEFAULT nextval('pocketpc.solicitudes_empaque_cajas_cajaid_seq')::text,
    solicitudid integer NOT NULL,
    orden_numerico_caja integer NOT NULL,
    sucursal text,
    creado_por text,
    fecha_creacion timestamp NOT NULL DEFAULT now()
);

-- Wholesale orders and their lines (Mayoreo.Clases.PedidoVenta, frmMayoreoRechequeo).
CREATE TABLE mayoreo.pedidos (
    pedidoid text PRIMARY KEY,
    fechahora timestamp NOT NULL DEFAULT now(),
    estadopedido text,
    cuentacredito text,
    nombrecliente text,
    direccion text,
    telefonos text,
    fax text,
    email text,
    nombrecontacto text,
    celularcontacto text,
    codigovendedor text,
    observaciones text,
    emailcontacto text,
    pedido_generado boolean NOT NULL DEFAULT false,
    tipoprecio integer NOT NULL DEFAULT 0,
    pedido_facturado boolean NOT NULL DEFAULT false,
    nulo boolean NOT NULL DEFAULT false,
    tipofactura integer NOT NULL DEFAULT 0,
    diasplazo integer NOT NULL DEFAULT 0,
    sucursal text,
    pedido_cerrado boolean NOT NULL DEFAULT false,
    tipopedido integer NOT NULL DEFAULT 0,
    pedidoreferenciaid text
);

CREATE TABLE mayoreo.pedidosdetalle (
    pedidoid text NOT NULL,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0,
    cantidad_enviada_a_bodega integer NOT NULL DEFAULT 0,
    listo_para_facturar integer NOT NULL DEFAULT 0,
    PRIMARY KEY (pedidoid, codigoproducto)
);
