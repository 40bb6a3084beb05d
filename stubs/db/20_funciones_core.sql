-- Functions behind the start and the login.

-- Registers the device that logs in, or updates its row: an upsert keyed by its MAC.
CREATE FUNCTION sistemas.sp_inserta_actualiza_cliente(
    p_mac_address text, p_nombre_equipo text, p_tipo_equipo integer, p_fecha_version date,
    p_sucursal text, p_version text, p_direccionip text, p_usuario_logueado text, p_codigoempleado text)
RETURNS SETOF sistemas.clientes AS $$
    INSERT INTO sistemas.clientes AS c (mac_address, nombre_equipo, tipo_equipo, fecha_version, sucursal,
                                        version, direccionip, usuario_logueado, codigoempleado, ultima_conexion)
    VALUES (upper(p_mac_address), p_nombre_equipo, p_tipo_equipo, p_fecha_version, p_sucursal,
            p_version, p_direccionip, p_usuario_logueado, p_codigoempleado, now())
    ON CONFLICT (mac_address) DO UPDATE
       SET nombre_equipo = EXCLUDED.nombre_equipo, tipo_equipo = EXCLUDED.tipo_equipo,
           fecha_version = EXCLUDED.fecha_version, sucursal = EXCLUDED.sucursal, version = EXCLUDED.version,
           direccionip = EXCLUDED.direccionip, usuario_logueado = EXCLUDED.usuario_logueado,
           codigoempleado = EXCLUDED.codigoempleado, ultima_conexion = now()
    RETURNING *;
$$ LANGUAGE sql;

-- Login data of each employee who may sign in (the "unified" user record): the password as the
-- program stores it (Base64 of its UTF-16 text), an alias, and when the password last changed.
CREATE TABLE planilla.usuarios_login (
    codigoempleado text PRIMARY KEY,
    pass text NOT NULL,
    alias text UNIQUE,
    primer_login boolean NOT NULL DEFAULT false,
    usuario_db text,
    codigo_vendedor text,
    codigo_cajero text,
    correo_electronico text,
    nombre_corto text,
    fecha_cambio_clave timestamp NOT NULL DEFAULT now()
);

-- Employees of the branch who may sign in on a handheld, for the login's list.
CREATE FUNCTION pocketpc.ft_carga_empleados_autorizados_handhels(p_sucursal text)
RETURNS TABLE (codigoempleado text, nombre text) AS $$
    SELECT e.codigoempleado, concat_ws(' ', e.primernombre, e.primerapellido)
      FROM planilla.empleados e JOIN planilla.usuarios_login u ON u.codigoempleado = e.codigoempleado
     WHERE e.sucursal = p_sucursal
     ORDER BY 2;
$$ LANGUAGE sql;

-- The stored password of an employee given by code or alias.
CREATE FUNCTION planilla.ft_recupera_clave_empleado_login(p_parametro text)
RETURNS TABLE (pass text) AS $$
    SELECT u.pass FROM planilla.usuarios_login u
     WHERE u.codigoempleado = p_parametro OR lower(u.alias) = lower(p_parametro);
$$ LANGUAGE sql;

-- The employee code of an employee given by code or alias.
CREATE FUNCTION planilla.ft_devuelve_codigo_empleado_login(p_parametro text)
RETURNS TABLE (codigoempleado text) AS $$
    SELECT u.codigoempleado FROM planilla.usuarios_login u
     WHERE u.codigoempleado = p_parametro OR lower(u.alias) = lower(p_parametro);
$$ LANGUAGE sql;

-- The unified user record that EmpleadoD loads.
CREATE FUNCTION planilla.ft_recupera_registro_clase_unificada_v3(p_codigo_empleado text)
RETURNS TABLE (codigoempleado text, pass text, nombrecompleto text, primer_login boolean, usuario_db text,
               codigo_vendedor text, codigo_public text, alias text, codigo_cajero text, inhabilitado boolean,
               correo_electronico text, nombre_corto text) AS $$
    SELECT e.codigoempleado, u.pass,
           concat_ws(' ', e.primernombre, e.segundonombre, e.primerapellido, e.segundoapellido),
           u.primer_login, u.usuario_db, u.codigo_vendedor, e.codigopublico, u.alias, u.codigo_cajero,
           e.inhabilitado, u.correo_electronico, u.nombre_corto
      FROM planilla.empleados e JOIN planilla.usuarios_login u ON u.codigoempleado = e.codigoempleado
     WHERE e.codigoempleado = p_codigo_empleado;
$$ LANGUAGE sql;

-- A password is valid while it is the stored one and younger than three weeks.
CREATE FUNCTION planilla.ft_contrasenia_aun_es_valida(p_codigo_empleado text, p_password text)
RETURNS boolean AS $$
    SELECT coalesce((SELECT u.pass = p_password AND u.fecha_cambio_clave > now() - interval '21 days'
                       FROM planilla.usuarios_login u WHERE u.codigoempleado = p_codigo_empleado), false);
$$ LANGUAGE sql;

-- The employee record that frmPrincipal shows after the login.
CREATE FUNCTION pocketpc.sp_devuelve_codigo_empleado(p_codigoempleado text)
RETURNS SETOF planilla.empleados AS $$
    SELECT * FROM planilla.empleados WHERE codigoempleado = p_codigoempleado;
$$ LANGUAGE sql;

-- Whether the employee holds the authorization level at the branch today.
CREATE FUNCTION public.ft_valida_permiso_en_nivel_autorizacion(p_codigo_empleado text, p_nivel_autorizacion integer, p_sucursal text)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM public.autorizaciones_sistema a
                    WHERE a.username = p_codigo_empleado AND a.nivelautorizacion = p_nivel_autorizacion
                      AND a.sucursal = p_sucursal AND a.fechainicioautorizacion <= current_date
                      AND (a.fechacaducidadautorizacion IS NULL OR a.fechacaducidadautorizacion >= current_date));
$$ LANGUAGE sql;
