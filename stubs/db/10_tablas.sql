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
