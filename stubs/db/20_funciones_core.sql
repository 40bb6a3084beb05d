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

-- ---------------------------------------------------------------------------------------------
-- Requests (Solicitudes) and requisitions (Requisicion): their events and who works on them.

-- Start and end times of each step (reaction, picking, recheck, packing, delivery) of a local
-- order (tipo_solicitud 0) or a requisition (1), per employee.
CREATE TABLE pocketpc.tiempos_eventos (
    id serial PRIMARY KEY,
    id_pedido_requisicion integer NOT NULL,
    tipo_solicitud integer NOT NULL,
    tipo_evento integer NOT NULL,
    codigoempleado text,
    fecha_hora_inicio timestamp,
    fecha_hora_fin timestamp
);

-- The named events of a request or a requisition, as they happen.
CREATE TABLE pocketpc.eventos_solicitudes (
    id serial PRIMARY KEY,
    solicitudid integer NOT NULL,
    evento text NOT NULL,
    fechahora timestamp NOT NULL DEFAULT now()
);

CREATE TABLE pocketpc.eventos_requisiciones (
    id serial PRIMARY KEY,
    numerorequisicion integer NOT NULL,
    evento text NOT NULL,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- p_tipo_accion 0 (INICIO) opens a time row; 1 (FIN) closes the employee's open row of that step,
-- or records a closed one when none is open.
CREATE FUNCTION pocketpc.ft_proc_registra_tiempo_evento(p_id_pedido_requisicion integer, p_tipo_accion integer,
    p_codigoempleado text, p_tipo_evento integer, p_tipo_solicitud integer)
RETURNS boolean AS $$
BEGIN
    IF p_tipo_accion = 0 THEN
        INSERT INTO pocketpc.tiempos_eventos (id_pedido_requisicion, tipo_solicitud, tipo_evento, codigoempleado, fecha_hora_inicio)
        VALUES (p_id_pedido_requisicion, p_tipo_solicitud, p_tipo_evento, p_codigoempleado, now());
    ELSE
        UPDATE pocketpc.tiempos_eventos SET fecha_hora_fin = now()
         WHERE id = (SELECT max(id) FROM pocketpc.tiempos_eventos
                      WHERE id_pedido_requisicion = p_id_pedido_requisicion AND tipo_solicitud = p_tipo_solicitud
                        AND tipo_evento = p_tipo_evento AND codigoempleado = p_codigoempleado AND fecha_hora_fin IS NULL);
        IF NOT FOUND THEN
            INSERT INTO pocketpc.tiempos_eventos (id_pedido_requisicion, tipo_solicitud, tipo_evento, codigoempleado, fecha_hora_fin)
            VALUES (p_id_pedido_requisicion, p_tipo_solicitud, p_tipo_evento, p_codigoempleado, now());
        END IF;
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- A request with its state flags, its document type and state in words, and who asked for it.
CREATE FUNCTION pocketpc.sp_recuperar_solicitud_por_id(p_solicitudid integer)
RETURNS TABLE (solicitudid integer, fechahora timestamp, sucursal text, numerodocumento text, tipodocumento integer,
               tipodocumento_descripcion text, estado_solicitud integer, estado_solicitud_descripcion text, usuario text,
               codigoempleado_solicitante text, nombreempleado_solicitante text, solicitud_recoleccion_terminado boolean,
               solicitud_rechequeo_terminado boolean, solicitud_empaquetando boolean, solicitud_empaquetado_terminado boolean,
               es_solicitud_de_empaque boolean, ordentrabajoid integer, factura_asociada_ot boolean,
               codigo_empleado_libera_fact_ot text, solicitud_demora_iniciada boolean, solicitud_demora_terminada boolean,
               codigoempleado_trabajo_solicitud text) AS $$
    SELECT s.solicitudid, s.fechahora, s.sucursal, s.numerodocumento, s.tipodocumento,
           (ARRAY['NO_DEFINIDO','PRESTAMO','FACTURA','ORDEN_DE_TRABAJO','CAMBIO_DEVOLUCION','CANJE_PREMIO'])[s.tipodocumento + 1],
           s.estado_solicitud,
           CASE s.estado_solicitud WHEN 1 THEN 'PENDIENTE' WHEN 2 THEN 'EN PROCESO' WHEN 3 THEN 'CERRADA' ELSE 'NO DEFINIDO' END,
           s.usuario, s.codigoempleado_solicitante, concat_ws(' ', e.primernombre, e.primerapellido),
           s.solicitud_recoleccion_terminado, s.solicitud_rechequeo_terminado, s.solicitud_empaquetando,
           s.solicitud_empaquetado_terminado, s.es_solicitud_de_empaque, s.ordentrabajoid, s.factura_asociada_ot,
           s.codigo_empleado_libera_fact_ot, s.solicitud_demora_iniciada, s.solicitud_demora_terminada,
           s.codigoempleado_trabajo_solicitud
      FROM pocketpc.solicitudes s LEFT JOIN planilla.empleados e ON e.codigoempleado = s.codigoempleado_solicitante
     WHERE s.solicitudid = p_solicitudid;
$$ LANGUAGE sql;

-- Records who works on the request, and moves a pending request to "in process".
CREATE FUNCTION pocketpc.sp_empleado_trabaja_solicitud(p_solicitudid integer, p_codigoempleado text)
RETURNS boolean AS $$
    WITH u AS (UPDATE pocketpc.solicitudes
                  SET codigoempleado_trabajo_solicitud = p_codigoempleado,
                      estado_solicitud = CASE WHEN estado_solicitud = 1 THEN 2 ELSE estado_solicitud END
                WHERE solicitudid = p_solicitudid RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- Opens the picking of a request, unless one is already open. True when this call opened it.
CREATE FUNCTION pocketpc.ft_ha_registra_recoleccion_inicio(p_solicitudid integer, p_codigoempleado text)
RETURNS boolean AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM pocketpc.recolecciones WHERE solicitudid = p_solicitudid AND NOT solicitud_recoleccion_terminada) THEN
        RETURN false;
    END IF;
    INSERT INTO pocketpc.recolecciones (solicitudid, fecha_hora_inicio_recoleccion, fecha_hora_fin_recoleccion, codigoempleado,
                                        solicitud_recoleccion_iniciada, solicitud_recoleccion_terminada)
    VALUES (p_solicitudid, now(), NULL, p_codigoempleado, true, false);
    RETURN true;
END $$ LANGUAGE plpgsql;

-- A named event of a request: it is logged, and the request's state flags follow it.
CREATE FUNCTION pocketpc.sp_registrar_evento_solicitud(p_solicitudid integer, p_evento text)
RETURNS boolean AS $$
BEGIN
    INSERT INTO pocketpc.eventos_solicitudes (solicitudid, evento) VALUES (p_solicitudid, p_evento);
    CASE p_evento
        WHEN 'INICIO_RECOLECCION' THEN
            PERFORM pocketpc.ft_ha_registra_recoleccion_inicio(p_solicitudid,
                (SELECT codigoempleado_trabajo_solicitud FROM pocketpc.solicitudes WHERE solicitudid = p_solicitudid));
        WHEN 'FIN_RECOLECCION' THEN
            UPDATE pocketpc.solicitudes SET solicitud_recoleccion_terminado = true WHERE solicitudid = p_solicitudid;
            UPDATE pocketpc.recolecciones SET solicitud_recoleccion_terminada = true, fecha_hora_fin_recoleccion = now()
             WHERE solicitudid = p_solicitudid AND NOT solicitud_recoleccion_terminada;
        WHEN 'FIN_RECHEQUEO' THEN
            UPDATE pocketpc.solicitudes SET solicitud_rechequeo_terminado = true WHERE solicitudid = p_solicitudid;
        WHEN 'INICIO_EMPAQUETAMIENTO' THEN
            UPDATE pocketpc.solicitudes SET solicitud_empaquetando = true WHERE solicitudid = p_solicitudid;
        WHEN 'FIN_EMPAQUETAMIENTO' THEN
            UPDATE pocketpc.solicitudes SET solicitud_empaquetando = false, solicitud_empaquetado_terminado = true
             WHERE solicitudid = p_solicitudid;
        WHEN 'CIERRE_SOLICITUD' THEN
            UPDATE pocketpc.solicitudes SET estado_solicitud = 3 WHERE solicitudid = p_solicitudid;
        WHEN 'INICIO_DEMORA' THEN
            UPDATE pocketpc.solicitudes SET solicitud_demora_iniciada = true WHERE solicitudid = p_solicitudid;
        WHEN 'FIN_DEMORA' THEN
            UPDATE pocketpc.solicitudes SET solicitud_demora_terminada = true WHERE solicitudid = p_solicitudid;
        ELSE
            NULL;
    END CASE;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Releases the invoice tied to a work order, recording who released it.
CREATE FUNCTION pocketpc.ft_libera_factura_asociada_ot(p_codigoempleado text, p_solicitudid integer)
RETURNS TABLE (solicitudid integer, codigo_empleado_libera_fact_ot text) AS $$
    UPDATE pocketpc.solicitudes s SET factura_asociada_ot = false, codigo_empleado_libera_fact_ot = p_codigoempleado
     WHERE s.solicitudid = p_solicitudid AND s.factura_asociada_ot
    RETURNING s.solicitudid, s.codigo_empleado_libera_fact_ot;
$$ LANGUAGE sql;

-- Records who works on the requisition.
CREATE FUNCTION pocketpc.sp_actualizar_codigoempleado_trabaja_requisicion(p_numerorequisicion integer, p_codigoempleado text)
RETURNS boolean AS $$
    WITH u AS (UPDATE public.requisiciones SET codigoempleado_trabaja_requisicion = p_codigoempleado
                WHERE numerorequisicion = p_numerorequisicion RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- A named event of a requisition (INICIO_RECOLECCION … RECIBO_TRANSFERENCIA), logged.
CREATE FUNCTION pocketpc.sp_registrar_evento_requisicion(p_numerorequisicion integer, p_evento text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.eventos_requisiciones (numerorequisicion, evento) VALUES (p_numerorequisicion, p_evento);
    SELECT true;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- The barcode reader (LectorCodigoBarra).

-- How many products a barcode belongs to: 0 means the text is not a barcode (it is read as a
-- product code), 1 one product, more than 1 several.
CREATE FUNCTION pocketpc.sp_devuelve_conteo_codigobarra(p_codigobarra text)
RETURNS bigint AS $$
    SELECT count(DISTINCT codigoproducto) FROM public.productos_codigobarra WHERE codigobarra = trim(p_codigobarra);
$$ LANGUAGE sql;

-- A product read by its code at the branch: one unit, its shelf there and its first barcode.
CREATE FUNCTION pocketpc.sp_devuelve_buscar_codigobarra_en_productos_lector(p_sucursal text, p_codigoproducto text)
RETURNS TABLE (codigoproducto text, oem text, estante text, cantidad integer, codigobarra text, descripcion text, marca text) AS $$
    SELECT p.codigoproducto, p.oem, coalesce(i.estante, ''), 1,
           coalesce((SELECT min(b.codigobarra) FROM public.productos_codigobarra b WHERE b.codigoproducto = p.codigoproducto), ''),
           p.descripcion, p.marca
      FROM public.producto p LEFT JOIN public.inventario i ON i.codigoproducto = p.codigoproducto AND i.sucursal = p_sucursal
     WHERE upper(p.codigoproducto) = upper(trim(p_codigoproducto));
$$ LANGUAGE sql;

-- The product a barcode belongs to, with the units that one scan of it counts.
CREATE FUNCTION pocketpc.sp_devuelve_codigo_producto_encontrado_lector(p_sucursal text, p_codigobarra text)
RETURNS TABLE (codigoproducto text, oem text, estante text, cantidad integer, codigobarra text, descripcion text, marca text) AS $$
    SELECT p.codigoproducto, p.oem, coalesce(i.estante, ''), b.cantidad, b.codigobarra, p.descripcion, p.marca
      FROM public.productos_codigobarra b JOIN public.producto p ON p.codigoproducto = b.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = p.codigoproducto AND i.sucursal = p_sucursal
     WHERE b.codigobarra = trim(p_codigobarra)
     ORDER BY p.codigoproducto;
$$ LANGUAGE sql;

-- The products that share a barcode, for the user to choose one.
CREATE FUNCTION pocketpc.sp_devuelve_varios_productos_encontrados(p_codigobarra text)
RETURNS TABLE (codigoproducto text, oem text, descripcion text) AS $$
    SELECT p.codigoproducto, p.oem, p.descripcion
      FROM public.productos_codigobarra b JOIN public.producto p ON p.codigoproducto = b.codigoproducto
     WHERE b.codigobarra = trim(p_codigobarra)
     ORDER BY p.codigoproducto;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Shelves (locations) of each branch, used by capture, storing and supervising.

CREATE TABLE pocketpc.ubicaciones (
    sucursal text NOT NULL,
    estante text NOT NULL,
    PRIMARY KEY (sucursal, estante)
);

-- Whether the code read is a shelf of the branch rather than a product.
CREATE FUNCTION pocketpc.sp_es_ubicacion_producto(p_estante text, p_sucursal text)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM pocketpc.ubicaciones WHERE sucursal = p_sucursal AND upper(estante) = upper(trim(p_estante)));
$$ LANGUAGE sql;

-- Whether the employee's database user is a super user (ConfiguracionSistema lets only those
-- change the device's row).
CREATE FUNCTION planilla.ft_verifica_permisos_super_user(p_user_name text)
RETURNS boolean AS $$
    SELECT coalesce((SELECT rolsuper FROM pg_roles WHERE rolname = p_user_name), false);
$$ LANGUAGE sql;
