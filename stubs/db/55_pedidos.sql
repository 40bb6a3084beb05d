-- Local orders and loans: picking (frmMantenimientoPedidosLocales_PedidosPrestamos), the loan menu
-- (frmMenuOpcionesPedidosLocales), delivery (frmEntregaProductosRecolectados and
-- frmEntregaProducto_PedidosPrestamos) and return (frmDevolucionPedidosLocales).
-- A request line (pocketpc.solicitudes_detalle) carries the whole loan: cantidad is what was asked
-- for, cantidad_encontrada what picking stored, cantidad_entregada what delivery handed out and
-- cantidad_devuelta what came back.

-- Reasons for a line not picked or not delivered in full: origen 1 picking, 2 delivery. A special
-- reason (the product comes by transfer, or is handed over later) keeps that step open.
CREATE TABLE pocketpc.solicitudes_razones (
    id_razon integer PRIMARY KEY,
    descripcion text NOT NULL,
    id_origen integer NOT NULL,
    es_especial boolean NOT NULL DEFAULT false
);

-- The reason of each line per step (evento_posteo 1 picking, 2 delivery); reason 0 means none.
CREATE TABLE pocketpc.solicitudes_detalle_razones (
    solicituddetalleid integer NOT NULL,
    evento_posteo integer NOT NULL,
    solicitudid integer NOT NULL,
    id_razon integer NOT NULL,
    sucursal text,
    codigoproducto text,
    usuario_posteo text,
    mac_address text,
    numerofactura text,
    id_orden_trabajo integer,
    fechahora timestamp NOT NULL DEFAULT now(),
    PRIMARY KEY (solicituddetalleid, evento_posteo)
);

-- Every scan of a request line as it happens (id_tipo_evento 1 picking, 2 delivery).
CREATE TABLE pocketpc.solicitudes_detalle_lecturas (
    id serial PRIMARY KEY,
    solicituddetalleid integer NOT NULL,
    solicitudid integer NOT NULL,
    codigoproducto text,
    sucursal text,
    cantidad integer NOT NULL,
    tipo_lectura text NOT NULL,
    usuario text,
    mac_address text,
    filtro integer,
    id_tipo_evento integer,
    numerofactura text,
    id_orden_trabajo integer,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- How far a request got: picking is complete once marked so (a partial picking with special
-- reasons stays open), delivery once it was finished.
CREATE TABLE pocketpc.solicitudes_avance (
    solicitudid integer PRIMARY KEY,
    recoleccion_completada boolean NOT NULL DEFAULT false,
    entrega_completada boolean NOT NULL DEFAULT false
);

-- Tracking of a request or invoice: picking started and finished, by whom.
CREATE TABLE pocketpc.tracking_solicitudes (
    id serial PRIMARY KEY,
    solicitudid integer NOT NULL,
    sucursal text,
    estado text NOT NULL,
    codigoempleado text,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- Loaned products handed to an employee (salida) and taken back (entrada).
CREATE TABLE pocketpc.prestamos_movimientos (
    id serial PRIMARY KEY,
    solicitudid integer NOT NULL,
    solicituddetalleid integer NOT NULL,
    fechahora timestamp NOT NULL DEFAULT now(),
    cantidad_entrada integer NOT NULL DEFAULT 0,
    cantidad_salida integer NOT NULL DEFAULT 0,
    codigoempleado_solicitante text,
    codigoempleado_entregas text
);

-- ---------------------------------------------------------------------------------------------
-- Reasons.

CREATE FUNCTION pocketpc.ft_view_solicitudes_razones(p_id_origen integer)
RETURNS TABLE (id_razon integer, descripcion text) AS $$
    SELECT r.id_razon, r.descripcion FROM pocketpc.solicitudes_razones r WHERE r.id_origen = p_id_origen ORDER BY r.id_razon;
$$ LANGUAGE sql;

-- Gives a line its reason for the step, or replaces the one it had.
CREATE FUNCTION pocketpc.ft_proc_registra_solicitud_detalle_razones_v2(p_id_solicitud_detalle integer, p_id_solicitud integer,
    p_sucursal text, p_codigoproducto text, p_usuario_posteo text, p_evento_posteo integer, p_mac_address text,
    p_id_razon integer, p_numerofactura text, p_id_orden_trabajo integer)
RETURNS boolean AS $$
    INSERT INTO pocketpc.solicitudes_detalle_razones AS r (solicituddetalleid, evento_posteo, solicitudid, id_razon, sucursal,
                codigoproducto, usuario_posteo, mac_address, numerofactura, id_orden_trabajo)
    VALUES (p_id_solicitud_detalle, p_evento_posteo, p_id_solicitud, p_id_razon, p_sucursal, p_codigoproducto,
            p_usuario_posteo, p_mac_address, nullif(p_numerofactura, ''), p_id_orden_trabajo)
    ON CONFLICT (solicituddetalleid, evento_posteo) DO UPDATE
       SET id_razon = EXCLUDED.id_razon, usuario_posteo = EXCLUDED.usuario_posteo, mac_address = EXCLUDED.mac_address,
           fechahora = now()
    RETURNING true;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_proc_registra_solicitud_detalle_razones(p_id_solicitud_detalle integer, p_id_solicitud integer,
    p_sucursal text, p_codigoproducto text, p_usuario_posteo text, p_evento_posteo integer, p_mac_address text, p_id_razon integer)
RETURNS boolean AS $$
    SELECT pocketpc.ft_proc_registra_solicitud_detalle_razones_v2(p_id_solicitud_detalle, p_id_solicitud, p_sucursal,
           p_codigoproducto, p_usuario_posteo, p_evento_posteo, p_mac_address, p_id_razon, NULL, NULL);
$$ LANGUAGE sql;

-- The reason of a line in a step, 0 when it has none.
CREATE FUNCTION pocketpc.ft_razon_detalle(p_id_solicitud_detalle integer, p_evento integer)
RETURNS integer AS $$
    SELECT coalesce((SELECT id_razon FROM pocketpc.solicitudes_detalle_razones
                      WHERE solicituddetalleid = p_id_solicitud_detalle AND evento_posteo = p_evento), 0);
$$ LANGUAGE sql;

-- Whether some line of the request has a special reason in the step (1 picking, 2 delivery).
CREATE FUNCTION pocketpc.ft_proc_valida_si_hay_productos_razon_especial(p_id_solicitud integer, p_id_evento integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM pocketpc.solicitudes_detalle_razones dr
                     JOIN pocketpc.solicitudes_razones r ON r.id_razon = dr.id_razon
                    WHERE dr.solicitudid = p_id_solicitud AND dr.evento_posteo = p_id_evento AND r.es_especial);
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Scans. A picking scan is only logged (the save stores the count); a delivery scan also hands the
-- units out. A scan that adds clears the reason the line had in that step.

CREATE FUNCTION pocketpc.ft_proc_registra_lecturas_solicitudes_detalle_v2(p_id_solicitud_detalle integer,
    p_codigoproducto text, p_sucursal text, p_cantidad_leida integer, p_tipo_lectura text, p_usuario text,
    p_mac_address text, p_id_solicitud integer, p_filtro integer, p_id_tipo_evento integer, p_numerofactura text,
    p_id_orden_trabajo integer)
RETURNS boolean AS $$
BEGIN
    INSERT INTO pocketpc.solicitudes_detalle_lecturas (solicituddetalleid, solicitudid, codigoproducto, sucursal, cantidad,
                tipo_lectura, usuario, mac_address, filtro, id_tipo_evento, numerofactura, id_orden_trabajo)
    VALUES (p_id_solicitud_detalle, p_id_solicitud, p_codigoproducto, p_sucursal, p_cantidad_leida, p_tipo_lectura, p_usuario,
            p_mac_address, p_filtro, p_id_tipo_evento, nullif(p_numerofactura, ''), p_id_orden_trabajo);
    IF p_id_tipo_evento = 2 THEN
        UPDATE pocketpc.solicitudes_detalle
           SET cantidad_entregada = cantidad_entregada + CASE WHEN p_tipo_lectura = 'RESTA' THEN -p_cantidad_leida ELSE p_cantidad_leida END
         WHERE solicituddetalleid = p_id_solicitud_detalle;
    END IF;
    IF p_tipo_lectura = 'SUMA' THEN
        UPDATE pocketpc.solicitudes_detalle_razones SET id_razon = 0, fechahora = now()
         WHERE solicituddetalleid = p_id_solicitud_detalle AND evento_posteo = p_id_tipo_evento;
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION pocketpc.ft_proc_registra_lecturas_solicitudes_detalle(p_id_solicitud_detalle integer, p_codigoproducto text,
    p_sucursal text, p_cantidad_leida integer, p_tipo_lectura text, p_usuario text, p_mac_address text, p_id_solicitud integer,
    p_filtro integer, p_id_tipo_evento integer)
RETURNS boolean AS $$
    SELECT pocketpc.ft_proc_registra_lecturas_solicitudes_detalle_v2(p_id_solicitud_detalle, p_codigoproducto, p_sucursal,
           p_cantidad_leida, p_tipo_lectura, p_usuario, p_mac_address, p_id_solicitud, p_filtro, p_id_tipo_evento, NULL, NULL);
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Picking.

-- The lines to pick: asked for, picked so far, stock, units coming by pro forma transfer, shelf and
-- the picking reason. requisiciondetalleid is the request line.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_en_pedido_local_v2(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, cantidadpendiente integer, cantidadleida integer, inventario integer, transito text,
               descripcion text, estante text, oem text, requisiciondetalleid integer, id_razon integer,
               razon_es_especial boolean) AS $$
    SELECT d.codigoproducto, d.cantidad, d.cantidad_encontrada, coalesce(i.cantidad, 0),
           coalesce((SELECT sum(td.cantidad) FROM public.transferencias_p tp
                       JOIN public.transferenciasdetalle_p td ON td.numerotransferencia = tp.numerotransferencia AND td.sucursal = tp.sucursal
                      WHERE tp.destino = s.sucursal AND td.codigoproducto = d.codigoproducto), 0)::text,
           p.descripcion, coalesce(i.estante, ''), p.oem, d.solicituddetalleid,
           pocketpc.ft_razon_detalle(d.solicituddetalleid, 1),
           coalesce((SELECT r.es_especial FROM pocketpc.solicitudes_razones r
                      WHERE r.id_razon = pocketpc.ft_razon_detalle(d.solicituddetalleid, 1)), false)
      FROM pocketpc.solicitudes s
      JOIN pocketpc.solicitudes_detalle d ON d.solicitudid = s.solicitudid
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = s.sucursal
     WHERE s.solicitudid = p_solicitudid
     ORDER BY d.solicituddetalleid;
$$ LANGUAGE sql;

-- "Limpiar Lecturas": the lines again as the server has them.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_en_pedido_local_general_v2(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, cantidadpendiente integer, cantidadleida integer, inventario integer, transito text,
               descripcion text, estante text, oem text, requisiciondetalleid integer, id_razon integer,
               razon_es_especial boolean) AS $$
    SELECT * FROM pocketpc.sp_devuelve_detalle_productos_en_pedido_local_v2(p_solicitudid);
$$ LANGUAGE sql;

-- Stores what picking found of a line.
CREATE FUNCTION pocketpc.sp_update_solicitud_detalle(p_solicitudid integer, p_solicituddetalleid integer,
    p_cantidadleida integer, p_codigoproducto text)
RETURNS boolean AS $$
    WITH u AS (UPDATE pocketpc.solicitudes_detalle SET cantidad_encontrada = p_cantidadleida
                WHERE solicitudid = p_solicitudid AND solicituddetalleid = p_solicituddetalleid
                  AND trim(codigoproducto) = trim(p_codigoproducto) RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_mant_marcar_recoleccion_completada(p_id_solicitud integer)
RETURNS boolean AS $$
    INSERT INTO pocketpc.solicitudes_avance AS a (solicitudid, recoleccion_completada) VALUES (p_id_solicitud, true)
    ON CONFLICT (solicitudid) DO UPDATE SET recoleccion_completada = true
    RETURNING true;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_proc_validar_recoleccion_fue_completada(p_id_solicitud integer)
RETURNS boolean AS $$
    SELECT coalesce((SELECT recoleccion_completada FROM pocketpc.solicitudes_avance WHERE solicitudid = p_id_solicitud), false);
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_termino_recolectar_lecturas(p_solicitudid integer)
RETURNS boolean AS $$
    SELECT pocketpc.ft_proc_validar_recoleccion_fue_completada(p_solicitudid);
$$ LANGUAGE sql;

-- Opens the picking record of the request, or restamps the open one with the employee.
CREATE FUNCTION pocketpc.ft_mant_actualiza_recoleccion_inicio(p_solicitudid integer, p_codigoempleado text)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.recolecciones SET fecha_hora_inicio_recoleccion = now(), codigoempleado = p_codigoempleado,
                                      solicitud_recoleccion_iniciada = true
     WHERE solicitudid = p_solicitudid AND NOT solicitud_recoleccion_terminada;
    IF NOT FOUND THEN
        PERFORM pocketpc.ft_ha_registra_recoleccion_inicio(p_solicitudid, p_codigoempleado);
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION pocketpc.v2_ft_inserta_estado_trackin_factura(p_solicitud_id integer, p_cod_empleado text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.tracking_solicitudes (solicitudid, sucursal, estado, codigoempleado)
    SELECT solicitudid, sucursal, 'INICIO_RECOLECCION', p_cod_empleado FROM pocketpc.solicitudes WHERE solicitudid = p_solicitud_id
    RETURNING true;
$$ LANGUAGE sql;

-- The end of picking of the invoice with that number.
CREATE FUNCTION pocketpc.ft_guarda_estado_finaliza_recoleccion_tracking(p_numerodocumento text, p_codigo_empleado text, p_sucursal text)
RETURNS boolean AS $$
    WITH i AS (INSERT INTO pocketpc.tracking_solicitudes (solicitudid, sucursal, estado, codigoempleado)
               SELECT solicitudid, p_sucursal, 'FIN_RECOLECCION', p_codigo_empleado FROM pocketpc.solicitudes
                WHERE trim(numerodocumento) = trim(p_numerodocumento) RETURNING 1)
    SELECT count(*) > 0 FROM i;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Delivery of a loan.

-- Whether picking found some product of the loan.
CREATE FUNCTION pocketpc.ft_verifica_si_leyo_algun_producto_de_prestamos(p_solicitud_id integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM pocketpc.solicitudes_detalle WHERE solicitudid = p_solicitud_id AND cantidad_encontrada > 0);
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_proc_validar_entrega_prestamos_fue_completada(p_id_solicitud integer)
RETURNS boolean AS $$
    SELECT coalesce((SELECT entrega_completada FROM pocketpc.solicitudes_avance WHERE solicitudid = p_id_solicitud), false);
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_mant_marcar_entrega_prestamos_completada(p_id_solicitud integer)
RETURNS boolean AS $$
    INSERT INTO pocketpc.solicitudes_avance AS a (solicitudid, entrega_completada) VALUES (p_id_solicitud, true)
    ON CONFLICT (solicitudid) DO UPDATE SET entrega_completada = true
    RETURNING true;
$$ LANGUAGE sql;

-- The picked lines to hand over: picked (cantidad_solicitada), handed out so far (cantidad), the
-- rest, the stock and the delivery reason.
CREATE FUNCTION pocketpc.ft_view_productos_recolectados_para_entrega_v2(p_id_solicitud integer)
RETURNS TABLE (id_solicitud integer, id_solicitud_detalle integer, codigoproducto text, cantidad integer, id_razon integer,
               cantidad_solicitada integer, cantidad_diferencia integer, cantidad_inventario integer) AS $$
    SELECT d.solicitudid, d.solicituddetalleid, d.codigoproducto, d.cantidad_entregada,
           pocketpc.ft_razon_detalle(d.solicituddetalleid, 2), d.cantidad_encontrada,
           d.cantidad_encontrada - d.cantidad_entregada, coalesce(i.cantidad, 0)
      FROM pocketpc.solicitudes s
      JOIN pocketpc.solicitudes_detalle d ON d.solicitudid = s.solicitudid
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = s.sucursal
     WHERE s.solicitudid = p_id_solicitud AND d.cantidad_encontrada > 0
     ORDER BY d.solicituddetalleid;
$$ LANGUAGE sql;

-- Whether a picked line has nothing handed out and no delivery reason.
CREATE FUNCTION pocketpc.ft_proc_valida_hay_producto_sin_lectura(p_id_solicitud integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM pocketpc.solicitudes_detalle d
                    WHERE d.solicitudid = p_id_solicitud AND d.cantidad_encontrada > 0 AND d.cantidad_entregada = 0
                      AND pocketpc.ft_razon_detalle(d.solicituddetalleid, 2) = 0);
$$ LANGUAGE sql;

-- Sets the state of a request: 1 pending, 2 in process, 3 closed, 4 finished (its delivery done).
CREATE FUNCTION pocketpc.ft_actualiza_estado_pedido(p_estado integer, p_solicitud integer)
RETURNS boolean AS $$
BEGIN
    IF p_estado NOT BETWEEN 1 AND 4 THEN
        RAISE EXCEPTION 'Estado de pedido % no valido', p_estado;
    END IF;
    UPDATE pocketpc.solicitudes SET estado_solicitud = p_estado WHERE solicitudid = p_solicitud;
    RETURN FOUND;
END $$ LANGUAGE plpgsql;

-- Picked lines of an employee's open loans that are still to be handed out (the bar's "Entregar").
CREATE FUNCTION pocketpc.sp_devuelve_detalle_producto_pendientes_solicitante(p_codigoempleado text)
RETURNS TABLE (solicitudid integer, solicituddetalleid integer, codigoproducto text, descripcion text,
               cantidad_encontrada integer, cantidad_entregada integer, cantidad_devuelta integer, diferencia integer) AS $$
    SELECT d.solicitudid, d.solicituddetalleid, d.codigoproducto, p.descripcion, d.cantidad_encontrada, d.cantidad_entregada,
           d.cantidad_devuelta, d.cantidad_entregada - d.cantidad_encontrada
      FROM pocketpc.solicitudes s
      JOIN pocketpc.solicitudes_detalle d ON d.solicitudid = s.solicitudid
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE s.tipodocumento = 1 AND s.estado_solicitud <> 3 AND trim(s.codigoempleado_solicitante) = trim(p_codigoempleado)
       AND d.cantidad_encontrada > d.cantidad_entregada AND pocketpc.ft_razon_detalle(d.solicituddetalleid, 2) = 0
     ORDER BY d.solicitudid, d.solicituddetalleid;
$$ LANGUAGE sql;

-- Hands units of a loan line to the employee (cantidad_salida) or takes them back (cantidad_entrada).
CREATE FUNCTION pocketpc.sp_insert_solicitud_detalle_entrega(p_solicitudid integer, p_solicituddetalleid integer,
    p_fechahora timestamp, p_cantidad_entrada integer, p_cantidad_salida integer, p_codigoempleado_solicitante text,
    p_codigoempleado_entregas text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.prestamos_movimientos (solicitudid, solicituddetalleid, fechahora, cantidad_entrada, cantidad_salida,
                codigoempleado_solicitante, codigoempleado_entregas)
    VALUES (p_solicitudid, p_solicituddetalleid, p_fechahora, p_cantidad_entrada, p_cantidad_salida,
            p_codigoempleado_solicitante, p_codigoempleado_entregas);
    UPDATE pocketpc.solicitudes_detalle SET cantidad_entregada = cantidad_entregada + p_cantidad_salida - p_cantidad_entrada
     WHERE solicitudid = p_solicitudid AND solicituddetalleid = p_solicituddetalleid;
    SELECT true;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Return of a loan.

-- Takes back units of a loan line; a line never takes back more than was handed out.
CREATE FUNCTION pocketpc.ft_insert_lecturas_devolucion_prestamo_mercaderia(psolicituddetalleid integer, pcantidad_entrada integer,
    pcodigoempleado_solicitante text, pcodigoempleado_entregas text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.prestamos_movimientos (solicitudid, solicituddetalleid, cantidad_entrada, codigoempleado_solicitante,
                codigoempleado_entregas)
    SELECT solicitudid, solicituddetalleid, pcantidad_entrada, pcodigoempleado_solicitante, pcodigoempleado_entregas
      FROM pocketpc.solicitudes_detalle WHERE solicituddetalleid = psolicituddetalleid;
    UPDATE pocketpc.solicitudes_detalle SET cantidad_devuelta = least(cantidad_entregada, cantidad_devuelta + pcantidad_entrada)
     WHERE solicituddetalleid = psolicituddetalleid;
    SELECT true;
$$ LANGUAGE sql;

-- Loan lines handed out and not yet returned, as text: the units still owed (cantidad_entregada),
-- none read yet. By loan, or by the employee who asked for the loans.
CREATE FUNCTION pocketpc.ft_carga_productos_pendientes_de_devolver_prestamos_handheld(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, solicitud_detalle_id text, cantidad_entregada text, cantidad_devuelta text,
               diferencia text, cantidad_leida text) AS $$
    SELECT d.codigoproducto, d.solicituddetalleid::text, (d.cantidad_entregada - d.cantidad_devuelta)::text, '0',
           (d.cantidad_devuelta - d.cantidad_entregada)::text, '0'
      FROM pocketpc.solicitudes_detalle d
     WHERE d.solicitudid = p_solicitudid AND d.cantidad_entregada > d.cantidad_devuelta
     ORDER BY d.solicituddetalleid;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_carga_productos_pendientes_de_devolver_prestamos_handheld(p_codigo_empleado text)
RETURNS TABLE (codigoproducto text, solicitud_detalle_id text, cantidad_entregada text, cantidad_devuelta text,
               diferencia text, cantidad_leida text) AS $$
    SELECT c.* FROM pocketpc.solicitudes s,
           pocketpc.ft_carga_productos_pendientes_de_devolver_prestamos_handheld(s.solicitudid) c
     WHERE s.tipodocumento = 1 AND trim(s.codigoempleado_solicitante) = trim(p_codigo_empleado)
     ORDER BY s.solicitudid, c.solicitud_detalle_id::integer;
$$ LANGUAGE sql;

-- Whether the loan of the line is settled: nothing owed back, and nothing picked waits to be handed
-- out without a delivery reason.
CREATE FUNCTION pocketpc.ft_verifica_pedido_listo_para_cerrar(p_solicitud_detalle_id integer)
RETURNS boolean AS $$
    SELECT NOT EXISTS (SELECT 1 FROM pocketpc.solicitudes_detalle d
                        WHERE d.solicitudid = (SELECT solicitudid FROM pocketpc.solicitudes_detalle
                                                WHERE solicituddetalleid = p_solicitud_detalle_id)
                          AND (d.cantidad_devuelta < d.cantidad_entregada
                               OR (d.cantidad_entregada < d.cantidad_encontrada AND pocketpc.ft_razon_detalle(d.solicituddetalleid, 2) = 0)));
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_cerrar_prestamo_handheld(p_solicitud_detalle_id integer)
RETURNS boolean AS $$
    SELECT pocketpc.sp_registrar_evento_solicitud(solicitudid, 'CIERRE_SOLICITUD')
      FROM pocketpc.solicitudes_detalle WHERE solicituddetalleid = p_solicitud_detalle_id;
$$ LANGUAGE sql;

-- Whether a line still waits: picked short with no picking reason, or picked and not handed out with
-- no delivery reason.
CREATE FUNCTION pocketpc.ft_proc_validar_hay_productos_pendientes_leer_pendientes_razon(p_id_solicitud integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM pocketpc.solicitudes_detalle d
                    WHERE d.solicitudid = p_id_solicitud
                      AND ((d.cantidad_encontrada < d.cantidad AND pocketpc.ft_razon_detalle(d.solicituddetalleid, 1) = 0)
                           OR (d.cantidad_entregada < d.cantidad_encontrada AND pocketpc.ft_razon_detalle(d.solicituddetalleid, 2) = 0)));
$$ LANGUAGE sql;
