-- Wholesale orders (branch 80: picking, recheck, packing into boxes) and the boxes that travel
-- between branches (a transfer's boxes, master boxes that nest them, master guides that carry
-- them, and their reception at the destination).

-- The products packed in each wholesale box (pocketpc.solicitudes_empaque_cajas).
CREATE TABLE pocketpc.solicitudes_empaque_cajas_detalle (
    detalleid serial PRIMARY KEY,
    cajaid text NOT NULL REFERENCES pocketpc.solicitudes_empaque_cajas,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0
);

-- Mails the server sends (ft_mant_handhelp_envio_correo), kept as its outbox.
CREATE TABLE pocketpc.correos_salida (
    id serial PRIMARY KEY,
    destinatario text,
    asunto text NOT NULL,
    cuerpo text NOT NULL,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- Transport suppliers, and the master guides that carry boxes from one branch to another. A guide
-- is sent once its supplier is assigned, and received once all its boxes are.
CREATE TABLE seguimiento_requisiciones.proveedores_transporte (
    id_proveedor serial PRIMARY KEY,
    nombre text NOT NULL
);

CREATE TABLE seguimiento_requisiciones.guias_maestras (
    id_guia serial PRIMARY KEY,
    sucursal_origen text NOT NULL,
    sucursal_destino text,
    codigoempleado text,
    fecha timestamp NOT NULL DEFAULT now(),
    id_proveedor integer REFERENCES seguimiento_requisiciones.proveedores_transporte,
    codigoempleado_envia text,
    fecha_envio timestamp,
    recibida boolean NOT NULL DEFAULT false,
    fecha_recibida timestamp
);

-- Boxes that travel between branches: the boxes a transfer is packed in, and master boxes (no
-- transfer) that nest other boxes. A box without a parent goes onto a guide and is received at
-- its destination. Ids come from the wholesale boxes' sequence, so one id names one box of
-- either kind.
CREATE TABLE pocketpc.cajas (
    caja_id integer PRIMARY KEY DEFAULT nextval('pocketpc.solicitudes_empaque_cajas_cajaid_seq'),
    numerotransferencia text,
    orden_numerico_caja integer NOT NULL DEFAULT 1,
    sucursal_origen text NOT NULL,
    sucursal_destino text,
    caja_padre_id integer REFERENCES pocketpc.cajas,
    id_guia integer REFERENCES seguimiento_requisiciones.guias_maestras,
    creado_por text,
    fecha_creacion timestamp NOT NULL DEFAULT now(),
    recibida boolean NOT NULL DEFAULT false,
    fecha_recibida timestamp,
    codigoempleado_recibe text
);

-- The products packed in a transfer's box, and who packed them.
CREATE TABLE pocketpc.cajas_detalle (
    detalleid serial PRIMARY KEY,
    caja_id integer NOT NULL REFERENCES pocketpc.cajas,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 0,
    sucursal text,
    codigoempleado text
);

-- A box and every box nested in it, at any depth.
CREATE FUNCTION pocketpc.ft_arbol_caja(p_cajaid text)
RETURNS TABLE (caja_id integer) AS $$
    WITH RECURSIVE arbol AS (
        SELECT c.caja_id FROM pocketpc.cajas c WHERE c.caja_id::text = p_cajaid
        UNION ALL
        SELECT c.caja_id FROM pocketpc.cajas c JOIN arbol a ON c.caja_padre_id = a.caja_id)
    SELECT caja_id FROM arbol;
$$ LANGUAGE sql;

-- Where a box goes: its transfer's destination, or that of the boxes nested in it.
CREATE FUNCTION pocketpc.ft_destino_caja(p_caja_id integer)
RETURNS text AS $$
    SELECT max(c.sucursal_destino) FROM pocketpc.ft_arbol_caja(p_caja_id::text) a JOIN pocketpc.cajas c ON c.caja_id = a.caja_id;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Wholesale picking and recheck (frmMayoreoRecoleccion, frmMayoreoRechequeo).

-- The order's lines for picking: what is asked, what was found so far, the stock and shelf at the
-- order's branch.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_en_pedido_local_copia(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, cantidadpendiente integer, cantidadleida integer, inventario integer,
               descripcion text, estante text, oem text, requisiciondetalleid integer) AS $$
    SELECT d.codigoproducto, d.cantidad, d.cantidad_encontrada, coalesce(i.cantidad, 0), p.descripcion,
           coalesce(i.estante, ''), p.oem, d.solicituddetalleid
      FROM pocketpc.solicitudes_detalle d JOIN pocketpc.solicitudes s ON s.solicitudid = d.solicitudid
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = s.sucursal
     WHERE d.solicitudid = p_solicitudid
     ORDER BY i.estante, d.codigoproducto;
$$ LANGUAGE sql;

-- The order's lines for the recheck: what picking found is what may be rechecked, beside what the
-- recheck has counted so far.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_en_pedido_local_para_rechequeo_co(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, cantidadpendiente integer, cantidadleida integer, inventario integer,
               descripcion text, estante text, oem text, requisiciondetalleid integer, cantidad_encontrada integer) AS $$
    SELECT d.codigoproducto, d.cantidad_encontrada, d.cantidad_rechequeo, coalesce(i.cantidad, 0), p.descripcion,
           coalesce(i.estante, ''), p.oem, d.solicituddetalleid, d.cantidad_encontrada
      FROM pocketpc.solicitudes_detalle d JOIN pocketpc.solicitudes s ON s.solicitudid = d.solicitudid
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = s.sucursal
     WHERE d.solicitudid = p_solicitudid
     ORDER BY i.estante, d.codigoproducto;
$$ LANGUAGE sql;

-- Whether a real transfer that carries one of the order's products to its branch is still on its
-- way.
CREATE FUNCTION pocketpc.ft_mant_handheld_tranferencias_por_recibir(p_solicitudid integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1
                     FROM pocketpc.solicitudes s
                     JOIN pocketpc.solicitudes_detalle d ON d.solicitudid = s.solicitudid
                     JOIN public.transferenciasdetalle td ON td.codigoproducto = d.codigoproducto
                     JOIN public.transferencias t ON t.numerotransferencia = td.numerotransferencia AND t.sucursal = td.sucursal
                    WHERE s.solicitudid = p_solicitudid AND t.destino = s.sucursal
                      AND NOT coalesce(t.transferencia_recibida, false));
$$ LANGUAGE sql;

-- A delay of the order starts: it is flagged and logged, with who works on the order.
CREATE FUNCTION pocketpc.ft_mant_actualiza_demora_inicio(p_solicitudid integer, p_codigoempleado text)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.solicitudes SET solicitud_demora_iniciada = true, solicitud_demora_terminada = false,
           codigoempleado_trabajo_solicitud = coalesce(nullif(p_codigoempleado, ''), codigoempleado_trabajo_solicitud)
     WHERE solicitudid = p_solicitudid;
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    INSERT INTO pocketpc.eventos_solicitudes (solicitudid, evento) VALUES (p_solicitudid, 'INICIO_DEMORA');
    RETURN true;
END $$ LANGUAGE plpgsql;

-- The order's delay ends.
CREATE FUNCTION pocketpc.ft_mant_actualiza_demora_fin(p_solicitudid integer)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.solicitudes SET solicitud_demora_terminada = true
     WHERE solicitudid = p_solicitudid AND solicitud_demora_iniciada AND NOT solicitud_demora_terminada;
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    INSERT INTO pocketpc.eventos_solicitudes (solicitudid, evento) VALUES (p_solicitudid, 'FIN_DEMORA');
    RETURN true;
END $$ LANGUAGE plpgsql;

-- The open picking of the order ends now.
CREATE FUNCTION pocketpc.ft_mant_actualiza_recoleccion_fin(p_solicitudid integer)
RETURNS boolean AS $$
    WITH u AS (UPDATE pocketpc.recolecciones SET solicitud_recoleccion_terminada = true, fecha_hora_fin_recoleccion = now()
                WHERE solicitudid = p_solicitudid AND solicitud_recoleccion_iniciada AND NOT solicitud_recoleccion_terminada
               RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- Tells the branch's warehouse head that the order was rechecked: the mail goes to the outbox.
CREATE FUNCTION pocketpc.ft_mant_handhelp_envio_correo(p_solicitudid integer)
RETURNS boolean AS $$
    INSERT INTO pocketpc.correos_salida (destinatario, asunto, cuerpo)
    SELECT v.correo_jefe_bodega, 'Pedido ' || s.numerodocumento || ' rechequeado',
           string_agg(d.codigoproducto || ': pedido ' || d.cantidad || ', encontrado ' || d.cantidad_encontrada
                      || ', rechequeado ' || d.cantidad_rechequeo, E'\n' ORDER BY d.codigoproducto)
      FROM pocketpc.solicitudes s
      JOIN pocketpc.solicitudes_detalle d ON d.solicitudid = s.solicitudid
      LEFT JOIN pocketpc.servidor v ON v.sucursal = s.sucursal
     WHERE s.solicitudid = p_solicitudid
     GROUP BY s.numerodocumento, v.correo_jefe_bodega;
    SELECT EXISTS (SELECT 1 FROM pocketpc.solicitudes WHERE solicitudid = p_solicitudid);
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Wholesale packing (frmListadoCajasPorPedido, frmEmpaqueProductosPorCaja, CajaEmpaque). A
-- product may be packed up to the quantity the order asks for.

CREATE FUNCTION pocketpc.sp_devuelve_cantidad_producto_en_solicitud(p_solicitudid integer, p_codigoproducto text)
RETURNS integer AS $$
    SELECT coalesce(sum(cantidad), 0)::integer FROM pocketpc.solicitudes_detalle
     WHERE solicitudid = p_solicitudid AND codigoproducto = trim(p_codigoproducto);
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.sp_devuelve_cantidad_producto_empaquetado(p_solicitudid integer, p_codigoproducto text)
RETURNS integer AS $$
    SELECT coalesce(sum(d.cantidad), 0)::integer
      FROM pocketpc.solicitudes_empaque_cajas c JOIN pocketpc.solicitudes_empaque_cajas_detalle d ON d.cajaid = c.cajaid
     WHERE c.solicitudid = p_solicitudid AND d.codigoproducto = trim(p_codigoproducto);
$$ LANGUAGE sql;

-- Whether p_cantidad more units of the product still fit in the order the box belongs to.
CREATE FUNCTION pocketpc.ft_cabe_en_pedido(p_cajaid text, p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
    SELECT p_cantidad > 0 AND
           pocketpc.sp_devuelve_cantidad_producto_empaquetado(c.solicitudid, p_codigoproducto) + p_cantidad
           <= pocketpc.sp_devuelve_cantidad_producto_en_solicitud(c.solicitudid, p_codigoproducto)
      FROM pocketpc.solicitudes_empaque_cajas c WHERE c.cajaid = p_cajaid;
$$ LANGUAGE sql;

-- A new box of the order. Its number is the one asked for, or the next free one when that is taken.
CREATE FUNCTION pocketpc.sp_insertar_nueva_caja_mayoreo_despacho(p_solicitudid integer, p_orden_caja integer, p_sucursal text)
RETURNS TABLE (cajaid text) AS $$
    INSERT INTO pocketpc.solicitudes_empaque_cajas (solicitudid, orden_numerico_caja, sucursal, creado_por)
    SELECT s.solicitudid,
           CASE WHEN EXISTS (SELECT 1 FROM pocketpc.solicitudes_empaque_cajas c
                              WHERE c.solicitudid = s.solicitudid AND c.orden_numerico_caja = p_orden_caja)
                THEN (SELECT max(c.orden_numerico_caja) + 1 FROM pocketpc.solicitudes_empaque_cajas c WHERE c.solicitudid = s.solicitudid)
                ELSE p_orden_caja END,
           p_sucursal, s.codigoempleado_trabajo_solicitud
      FROM pocketpc.solicitudes s WHERE s.solicitudid = p_solicitudid
    RETURNING cajaid;
$$ LANGUAGE sql;

-- Units in a box of either kind (a box that nests boxes counts what they hold).
CREATE FUNCTION pocketpc.sp_devuelve_conteo_producto_total_en_caja(p_cajaid text)
RETURNS integer AS $$
    SELECT (coalesce((SELECT sum(cantidad) FROM pocketpc.solicitudes_empaque_cajas_detalle WHERE cajaid = p_cajaid), 0)
          + coalesce((SELECT sum(d.cantidad) FROM pocketpc.ft_arbol_caja(p_cajaid) a
                        JOIN pocketpc.cajas_detalle d ON d.caja_id = a.caja_id), 0))::integer;
$$ LANGUAGE sql;

CREATE FUNCTION mayoreo.sp_devuelve_sumaproductos_en_caja(p_cajaid text)
RETURNS integer AS $$
    SELECT coalesce(sum(cantidad), 0)::integer FROM pocketpc.solicitudes_empaque_cajas_detalle WHERE cajaid = p_cajaid;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.sp_devuelve_cantidad_producto_en_esta_caja(p_cajaid text, p_codigoproducto text)
RETURNS integer AS $$
    SELECT (coalesce((SELECT sum(cantidad) FROM pocketpc.solicitudes_empaque_cajas_detalle
                       WHERE cajaid = p_cajaid AND codigoproducto = trim(p_codigoproducto)), 0)
          + coalesce((SELECT sum(cantidad) FROM pocketpc.cajas_detalle
                       WHERE caja_id::text = p_cajaid AND codigoproducto = trim(p_codigoproducto)), 0))::integer;
$$ LANGUAGE sql;

-- The lines of a box of either kind.
CREATE FUNCTION pocketpc.ft_devuelve_detalle_caja_empaque(p_cajaid text)
RETURNS TABLE (detalleid integer, codigoproducto text, cantidad integer, descripcion text) AS $$
    SELECT d.detalleid, d.codigoproducto, d.cantidad, p.descripcion
      FROM pocketpc.solicitudes_empaque_cajas_detalle d LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE d.cajaid = p_cajaid
    UNION ALL
    SELECT d.detalleid, d.codigoproducto, d.cantidad, p.descripcion
      FROM pocketpc.cajas_detalle d LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE d.caja_id::text = p_cajaid
     ORDER BY 2;
$$ LANGUAGE sql;

-- Puts units of a product in a wholesale box (onto its line, when it has one).
CREATE FUNCTION pocketpc.sp_insertar_producto_en_caja(p_codigoproducto text, p_cantidad integer, p_cajaid text)
RETURNS boolean AS $$
BEGIN
    IF NOT coalesce(pocketpc.ft_cabe_en_pedido(p_cajaid, p_codigoproducto, p_cantidad), false) THEN
        RETURN false;
    END IF;
    UPDATE pocketpc.solicitudes_empaque_cajas_detalle SET cantidad = cantidad + p_cantidad
     WHERE cajaid = p_cajaid AND codigoproducto = trim(p_codigoproducto);
    IF NOT FOUND THEN
        INSERT INTO pocketpc.solicitudes_empaque_cajas_detalle (cajaid, codigoproducto, cantidad)
        VALUES (p_cajaid, trim(p_codigoproducto), p_cantidad);
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

CREATE FUNCTION pocketpc.sp_incrementar_cantidad_producto_en_caja(p_codigoproducto text, p_cantidad integer, p_cajaid text, p_detalleid integer)
RETURNS boolean AS $$
BEGIN
    IF NOT coalesce(pocketpc.ft_cabe_en_pedido(p_cajaid, p_codigoproducto, p_cantidad), false) THEN
        RETURN false;
    END IF;
    UPDATE pocketpc.solicitudes_empaque_cajas_detalle SET cantidad = cantidad + p_cantidad
     WHERE detalleid = p_detalleid AND cajaid = p_cajaid AND codigoproducto = trim(p_codigoproducto);
    RETURN FOUND;
END $$ LANGUAGE plpgsql;

-- Takes units out of a box's line; a line left at zero is removed.
CREATE FUNCTION pocketpc.sp_restar_cantidad_producto_en_caja(p_codigoproducto text, p_cantidad integer, p_cajaid text, p_detalleid integer)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.solicitudes_empaque_cajas_detalle SET cantidad = cantidad - p_cantidad
     WHERE detalleid = p_detalleid AND cajaid = p_cajaid AND codigoproducto = trim(p_codigoproducto)
       AND p_cantidad > 0 AND cantidad >= p_cantidad;
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    DELETE FROM pocketpc.solicitudes_empaque_cajas_detalle WHERE detalleid = p_detalleid AND cantidad = 0;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Deletes a wholesale box, only when it is empty.
CREATE FUNCTION pocketpc.sp_eliminar_caja(p_cajaid text)
RETURNS boolean AS $$
    WITH b AS (DELETE FROM pocketpc.solicitudes_empaque_cajas c
                WHERE c.cajaid = p_cajaid
                  AND NOT EXISTS (SELECT 1 FROM pocketpc.solicitudes_empaque_cajas_detalle d WHERE d.cajaid = c.cajaid)
               RETURNING 1)
    SELECT count(*) > 0 FROM b;
$$ LANGUAGE sql;

-- Per product of the order: what to pack, what is packed, what is left, and in which boxes.
CREATE FUNCTION pocketpc.sp_devuelve_resumen_estadistico_empaquev2(p_solicitudid integer)
RETURNS TABLE (codigoproducto text, cantidad_a_empacar integer, cantidad_empacada integer, falta_empacar integer,
               ubicaciones text, descripcion text) AS $$
    SELECT l.codigoproducto, l.cantidad, l.empacada, l.cantidad - l.empacada, l.cajas, p.descripcion
      FROM (SELECT d.codigoproducto, sum(d.cantidad)::integer AS cantidad,
                   pocketpc.sp_devuelve_cantidad_producto_empaquetado(p_solicitudid, d.codigoproducto) AS empacada,
                   coalesce((SELECT string_agg('CAJA #' || c.orden_numerico_caja, ', ' ORDER BY c.orden_numerico_caja)
                               FROM pocketpc.solicitudes_empaque_cajas c
                              WHERE c.solicitudid = p_solicitudid
                                AND EXISTS (SELECT 1 FROM pocketpc.solicitudes_empaque_cajas_detalle e
                                             WHERE e.cajaid = c.cajaid AND e.codigoproducto = d.codigoproducto)), '') AS cajas
              FROM pocketpc.solicitudes_detalle d WHERE d.solicitudid = p_solicitudid
             GROUP BY d.codigoproducto) l
      LEFT JOIN public.producto p ON p.codigoproducto = l.codigoproducto
     ORDER BY l.codigoproducto;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.sp_devuelve_estadistica_productos_empaquetadosv2(p_solicitudid integer)
RETURNS text AS $$
    SELECT coalesce(sum(cantidad_empacada), 0) || ' de ' || coalesce(sum(cantidad_a_empacar), 0) || ' unidades en '
           || (SELECT count(*) FROM pocketpc.solicitudes_empaque_cajas WHERE solicitudid = p_solicitudid) || ' cajas'
      FROM pocketpc.sp_devuelve_resumen_estadistico_empaquev2(p_solicitudid);
$$ LANGUAGE sql;

-- Whether every product of the order is packed.
CREATE FUNCTION pocketpc.ft_view_pedido_listo_para_empacar(p_solicitudid integer)
RETURNS boolean AS $$
    SELECT count(*) > 0 AND bool_and(falta_empacar <= 0)
      FROM pocketpc.sp_devuelve_resumen_estadistico_empaquev2(p_solicitudid);
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Transfer boxes (frmCajasTransferencias, frmListaEmpaqueTransferencia, frmEmpaqueProductosPorCaja,
-- CajaEmpaque). A transfer's lines are stored under its origin branch's row; a product may be
-- packed up to the quantity the transfer carries.

CREATE FUNCTION public.ft_devuelve_cantidad_producto_transferencia(p_numerotransferencia text, p_codigoproducto text)
RETURNS integer AS $$
    SELECT coalesce(sum(d.cantidad), 0)::integer
      FROM public.transferencias t
      JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
     WHERE t.numerotransferencia = trim(p_numerotransferencia) AND t.sucursal = t.origen
       AND d.codigoproducto = trim(p_codigoproducto);
$$ LANGUAGE sql;

-- Units of the product packed in all the boxes of the transfer the box belongs to.
CREATE FUNCTION pocketpc.sp_devuelve_cantidad_producto_empacado_transferencia(p_caja_id integer, p_codigoproducto text)
RETURNS integer AS $$
    SELECT coalesce(sum(d.cantidad), 0)::integer
      FROM pocketpc.cajas c JOIN pocketpc.cajas hermana ON hermana.numerotransferencia = c.numerotransferencia
      JOIN pocketpc.cajas_detalle d ON d.caja_id = hermana.caja_id
     WHERE c.caja_id = p_caja_id AND d.codigoproducto = trim(p_codigoproducto);
$$ LANGUAGE sql;

-- The transfer's products: what it carries and what is packed.
CREATE FUNCTION pocketpc.ft_devuelve_detalle_empaque_transferencia(p_numerotransferencia text, p_sucursal text)
RETURNS TABLE (codigoproducto text, cantidad integer, empacado integer, descripcion text) AS $$
    SELECT d.codigoproducto, sum(d.cantidad)::integer,
           coalesce((SELECT sum(e.cantidad) FROM pocketpc.cajas c JOIN pocketpc.cajas_detalle e ON e.caja_id = c.caja_id
                      WHERE c.numerotransferencia = t.numerotransferencia AND e.codigoproducto = d.codigoproducto), 0)::integer,
           p.descripcion
      FROM public.transferencias t
      JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE t.numerotransferencia = trim(p_numerotransferencia) AND t.sucursal = p_sucursal AND t.origen = p_sucursal
     GROUP BY t.numerotransferencia, d.codigoproducto, p.descripcion
     ORDER BY d.codigoproducto;
$$ LANGUAGE sql;

-- Marks the transfer packed once all its products are in boxes.
CREATE FUNCTION pocketpc.ft_actualiza_transferencia_empacada(p_numerotransferencia text)
RETURNS boolean AS $$
    UPDATE public.transferencias t
       SET empacada = NOT EXISTS (SELECT 1 FROM pocketpc.ft_devuelve_detalle_empaque_transferencia(t.numerotransferencia, t.origen) e
                                   WHERE e.empacado < e.cantidad)
     WHERE t.numerotransferencia = p_numerotransferencia
    RETURNING empacada;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_cajas_transferencia(p_numerotransferencia text)
RETURNS TABLE (caja_id integer, orden_numerico_caja integer, productos integer) AS $$
    SELECT c.caja_id, c.orden_numerico_caja,
           coalesce((SELECT sum(d.cantidad) FROM pocketpc.cajas_detalle d WHERE d.caja_id = c.caja_id), 0)::integer
      FROM pocketpc.cajas c
     WHERE c.numerotransferencia = trim(p_numerotransferencia)
     ORDER BY c.orden_numerico_caja;
$$ LANGUAGE sql;

-- A new box of the transfer, packed at its origin branch. Its number is the one asked for, or the
-- next free one when that is taken.
CREATE FUNCTION pocketpc.sp_insertar_nueva_caja_transferencia(p_numerotransferencia text, p_orden_caja integer, p_sucursal text)
RETURNS integer AS $$
DECLARE
    v_destino text;
    v_caja integer;
BEGIN
    SELECT destino INTO v_destino FROM public.transferencias
     WHERE numerotransferencia = trim(p_numerotransferencia) AND sucursal = p_sucursal AND origen = p_sucursal;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La transferencia % no sale de la sucursal %', p_numerotransferencia, p_sucursal;
    END IF;
    INSERT INTO pocketpc.cajas (numerotransferencia, orden_numerico_caja, sucursal_origen, sucursal_destino, creado_por)
    SELECT trim(p_numerotransferencia),
           CASE WHEN EXISTS (SELECT 1 FROM pocketpc.cajas WHERE numerotransferencia = trim(p_numerotransferencia)
                                                            AND orden_numerico_caja = p_orden_caja)
                THEN (SELECT max(orden_numerico_caja) + 1 FROM pocketpc.cajas WHERE numerotransferencia = trim(p_numerotransferencia))
                ELSE p_orden_caja END,
           p_sucursal, v_destino,
           (SELECT codigo_empleado_empaco FROM public.transferencias
             WHERE numerotransferencia = trim(p_numerotransferencia) AND sucursal = p_sucursal)
    RETURNING caja_id INTO v_caja;
    RETURN v_caja;
END $$ LANGUAGE plpgsql;

-- Deletes a transfer's box, only when it is empty and has not left (no parent, no guide).
CREATE FUNCTION pocketpc.sp_eliminar_caja_transferencia(p_cajaid text)
RETURNS boolean AS $$
    WITH b AS (DELETE FROM pocketpc.cajas c
                WHERE c.caja_id::text = p_cajaid AND c.numerotransferencia IS NOT NULL
                  AND c.caja_padre_id IS NULL AND c.id_guia IS NULL AND NOT c.recibida
                  AND NOT EXISTS (SELECT 1 FROM pocketpc.cajas_detalle d WHERE d.caja_id = c.caja_id)
               RETURNING 1)
    SELECT count(*) > 0 FROM b;
$$ LANGUAGE sql;

-- Whether p_cantidad more units of the product fit in the transfer of a box that can still be
-- packed (not nested, not on a guide).
CREATE FUNCTION pocketpc.ft_cabe_en_transferencia(p_caja_id integer, p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
    SELECT p_cantidad > 0 AND c.caja_padre_id IS NULL AND c.id_guia IS NULL AND
           pocketpc.sp_devuelve_cantidad_producto_empacado_transferencia(c.caja_id, p_codigoproducto) + p_cantidad
           <= public.ft_devuelve_cantidad_producto_transferencia(c.numerotransferencia, p_codigoproducto)
      FROM pocketpc.cajas c WHERE c.caja_id = p_caja_id AND c.numerotransferencia IS NOT NULL;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.sp_insertar_producto_en_caja_transferencia(p_codigoproducto text, p_cantidad integer, p_caja_id integer,
                                                                    p_sucursal text, p_codigoempleado text)
RETURNS boolean AS $$
BEGIN
    IF NOT coalesce(pocketpc.ft_cabe_en_transferencia(p_caja_id, p_codigoproducto, p_cantidad), false) THEN
        RETURN false;
    END IF;
    INSERT INTO pocketpc.cajas_detalle (caja_id, codigoproducto, cantidad, sucursal, codigoempleado)
    VALUES (p_caja_id, trim(p_codigoproducto), p_cantidad, p_sucursal, p_codigoempleado);
    PERFORM pocketpc.ft_actualiza_transferencia_empacada(numerotransferencia) FROM pocketpc.cajas WHERE caja_id = p_caja_id;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Adds units onto the box's line of the product (the line packed last).
CREATE FUNCTION pocketpc.sp_incrementar_cantidad_producto_en_caja_transferencia(p_codigoproducto text, p_cantidad integer, p_caja_id integer)
RETURNS boolean AS $$
BEGIN
    IF NOT coalesce(pocketpc.ft_cabe_en_transferencia(p_caja_id, p_codigoproducto, p_cantidad), false) THEN
        RETURN false;
    END IF;
    UPDATE pocketpc.cajas_detalle SET cantidad = cantidad + p_cantidad
     WHERE detalleid = (SELECT max(detalleid) FROM pocketpc.cajas_detalle
                         WHERE caja_id = p_caja_id AND codigoproducto = trim(p_codigoproducto));
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    PERFORM pocketpc.ft_actualiza_transferencia_empacada(numerotransferencia) FROM pocketpc.cajas WHERE caja_id = p_caja_id;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Takes units of the product out of the box, from its latest lines first; emptied lines go.
CREATE FUNCTION pocketpc.sp_restar_cantidad_producto_en_caja_transferencia(p_codigoproducto text, p_cantidad integer, p_caja_id integer)
RETURNS boolean AS $$
DECLARE
    v_resto integer := p_cantidad;
    v_linea record;
BEGIN
    IF p_cantidad <= 0 OR p_cantidad > pocketpc.sp_devuelve_cantidad_producto_en_esta_caja(p_caja_id::text, p_codigoproducto)
       OR EXISTS (SELECT 1 FROM pocketpc.cajas WHERE caja_id = p_caja_id AND (caja_padre_id IS NOT NULL OR id_guia IS NOT NULL)) THEN
        RETURN false;
    END IF;
    FOR v_linea IN SELECT detalleid, cantidad FROM pocketpc.cajas_detalle
                    WHERE caja_id = p_caja_id AND codigoproducto = trim(p_codigoproducto) ORDER BY detalleid DESC LOOP
        EXIT WHEN v_resto = 0;
        UPDATE pocketpc.cajas_detalle SET cantidad = cantidad - least(v_resto, v_linea.cantidad) WHERE detalleid = v_linea.detalleid;
        v_resto := v_resto - least(v_resto, v_linea.cantidad);
    END LOOP;
    DELETE FROM pocketpc.cajas_detalle WHERE caja_id = p_caja_id AND cantidad = 0;
    PERFORM pocketpc.ft_actualiza_transferencia_empacada(numerotransferencia) FROM pocketpc.cajas WHERE caja_id = p_caja_id;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Who packs the transfer.
CREATE FUNCTION public.ft_proc_actualiza_empleado_realiza_empaque(p_numero_transferencia text, p_codigoempleado text)
RETURNS boolean AS $$
    WITH u AS (UPDATE public.transferencias SET codigo_empleado_empaco = p_codigoempleado
                WHERE numerotransferencia = trim(p_numero_transferencia) RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- The share (in percent) of the transfer's units that the employee packed.
CREATE FUNCTION public.ft_view_obtener_porcentaje_trabajado_empaque_v2(p_numerotransferencia text, p_codigo_empleado text)
RETURNS text AS $$
    SELECT coalesce(round(100.0 * (SELECT coalesce(sum(d.cantidad), 0) FROM pocketpc.cajas c
                                     JOIN pocketpc.cajas_detalle d ON d.caja_id = c.caja_id
                                    WHERE c.numerotransferencia = trim(p_numerotransferencia)
                                      AND d.codigoempleado = p_codigo_empleado)
                          / nullif(sum(e.cantidad), 0)), 0)::text
      FROM pocketpc.ft_devuelve_detalle_empaque_transferencia(p_numerotransferencia,
               (SELECT origen FROM public.transferencias WHERE numerotransferencia = trim(p_numerotransferencia) LIMIT 1)) e;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Master boxes (frmCreacionCajaMaestra, frmCajas).

-- A new master box at the branch, nested in p_padre_id when one is given (0 or null: none).
CREATE FUNCTION pocketpc.ft_insert_nueva_caja_maestra(p_codigo_empleado text, p_sucursal_origen text, p_padre_id integer)
RETURNS integer AS $$
DECLARE
    v_caja integer;
BEGIN
    IF coalesce(p_padre_id, 0) > 0 AND NOT EXISTS (SELECT 1 FROM pocketpc.cajas WHERE caja_id = p_padre_id
                                                      AND numerotransferencia IS NULL AND NOT recibida) THEN
        RAISE EXCEPTION 'La caja % no es una caja maestra', p_padre_id;
    END IF;
    INSERT INTO pocketpc.cajas (sucursal_origen, caja_padre_id, creado_por)
    VALUES (p_sucursal_origen, nullif(p_padre_id, 0), p_codigo_empleado)
    RETURNING caja_id INTO v_caja;
    UPDATE pocketpc.cajas SET orden_numerico_caja = v_caja WHERE caja_id = v_caja;
    RETURN v_caja;
END $$ LANGUAGE plpgsql;

-- What a box holds, in words: products (a transfer's box) or boxes (a master box).
CREATE FUNCTION pocketpc.ft_descripcion_caja(p_caja_id integer)
RETURNS text AS $$
    SELECT CASE WHEN c.numerotransferencia IS NOT NULL
                THEN c.numerotransferencia || ' ' || pocketpc.sp_devuelve_conteo_producto_total_en_caja(c.caja_id::text) || ' productos'
                ELSE (SELECT count(*) FROM pocketpc.cajas h WHERE h.caja_padre_id = c.caja_id) || ' CAJAS' END
           || coalesce(' A ' || pocketpc.ft_destino_caja(c.caja_id), '')
      FROM pocketpc.cajas c WHERE c.caja_id = p_caja_id;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_devuelve_cajas_hijas(p_caja_maestra_id integer)
RETURNS TABLE (caja_id integer, numero integer, tipo text, destino text, descripcion text) AS $$
    SELECT c.caja_id, c.orden_numerico_caja, CASE WHEN c.numerotransferencia IS NULL THEN 'M' ELSE 'T' END,
           pocketpc.ft_destino_caja(c.caja_id), pocketpc.ft_descripcion_caja(c.caja_id)
      FROM pocketpc.cajas c WHERE c.caja_padre_id = p_caja_maestra_id
     ORDER BY c.caja_id;
$$ LANGUAGE sql;

-- Nests a box in a master box. 0 done; 1 the box was received; 2 it is in another box; 3 it is on
-- a guide; 4 not a valid box here (unknown, not a master parent, a loop, another origin, or
-- another destination than the boxes already there).
CREATE FUNCTION pocketpc.ft_updt_caja_hija(p_caja_id_padre integer, p_caja_id integer)
RETURNS integer AS $$
DECLARE
    v_padre pocketpc.cajas;
    v_hija pocketpc.cajas;
BEGIN
    SELECT * INTO v_padre FROM pocketpc.cajas WHERE caja_id = p_caja_id_padre AND numerotransferencia IS NULL;
    SELECT * INTO v_hija FROM pocketpc.cajas WHERE caja_id = p_caja_id;
    IF v_padre.caja_id IS NULL OR v_hija.caja_id IS NULL OR v_hija.sucursal_origen <> v_padre.sucursal_origen
       OR p_caja_id IN (WITH RECURSIVE ancestros AS (
                            SELECT p_caja_id_padre AS id
                            UNION ALL
                            SELECT c.caja_padre_id FROM pocketpc.cajas c JOIN ancestros x ON c.caja_id = x.id
                             WHERE c.caja_padre_id IS NOT NULL)
                        SELECT id FROM ancestros) THEN
        RETURN 4;
    END IF;
    IF v_hija.recibida THEN
        RETURN 1;
    END IF;
    IF v_hija.caja_padre_id IS NOT NULL AND v_hija.caja_padre_id <> p_caja_id_padre THEN
        RETURN 2;
    END IF;
    IF v_hija.id_guia IS NOT NULL THEN
        RETURN 3;
    END IF;
    IF pocketpc.ft_destino_caja(p_caja_id) <> pocketpc.ft_destino_caja(p_caja_id_padre) THEN
        RETURN 4;
    END IF;
    UPDATE pocketpc.cajas SET caja_padre_id = p_caja_id_padre WHERE caja_id = p_caja_id;
    RETURN 0;
END $$ LANGUAGE plpgsql;

-- Takes a box out of the box it is nested in.
CREATE FUNCTION pocketpc.ft_proc_desasocia_hijas(p_caja_id integer)
RETURNS boolean AS $$
    WITH u AS (UPDATE pocketpc.cajas SET caja_padre_id = NULL
                WHERE caja_id = p_caja_id AND caja_padre_id IS NOT NULL AND NOT recibida RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Master guides (frmOpcionesGuiaMaestra, frmGuiaMaestra, frmProveedores).

CREATE FUNCTION seguimiento_requisiciones.ft_insert_guia_maestra(p_sucursal text, p_codigo_empleado text)
RETURNS integer AS $$
    INSERT INTO seguimiento_requisiciones.guias_maestras (sucursal_origen, codigoempleado)
    VALUES (p_sucursal, p_codigo_empleado)
    RETURNING id_guia;
$$ LANGUAGE sql;

-- 1 the guide is another branch's, 2 it was sent, 3 it was received, 4 there is no such guide,
-- 0 it can be worked on.
CREATE FUNCTION seguimiento_requisiciones.ft_verifica_existe_guia(p_id_guia integer, p_sucursal text)
RETURNS integer AS $$
    SELECT coalesce((SELECT CASE WHEN g.sucursal_origen <> p_sucursal THEN 1
                                 WHEN g.recibida THEN 3
                                 WHEN g.fecha_envio IS NOT NULL THEN 2
                                 ELSE 0 END
                       FROM seguimiento_requisiciones.guias_maestras g WHERE g.id_guia = p_id_guia), 4);
$$ LANGUAGE sql;

CREATE FUNCTION seguimiento_requisiciones.ft_guia_tiene_proveedor(p_id_guia integer)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM seguimiento_requisiciones.guias_maestras WHERE id_guia = p_id_guia AND id_proveedor IS NOT NULL);
$$ LANGUAGE sql;

-- The boxes a guide carries: how many packed boxes each holds, and its kind (M master, T transfer).
CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_cajas_de_guia_maestra(p_id_guia integer)
RETURNS TABLE (id text, cant_cajas integer, tipo text) AS $$
    SELECT c.caja_id::text,
           (SELECT count(*) FROM pocketpc.ft_arbol_caja(c.caja_id::text) a JOIN pocketpc.cajas h ON h.caja_id = a.caja_id
             WHERE h.numerotransferencia IS NOT NULL)::integer,
           CASE WHEN c.numerotransferencia IS NULL THEN 'M' ELSE 'T' END
      FROM pocketpc.cajas c WHERE c.id_guia = p_id_guia
     ORDER BY c.caja_id;
$$ LANGUAGE sql;

CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_origen_destino_guia(p_id_guia integer)
RETURNS TABLE (origen text, destino text) AS $$
    SELECT sucursal_origen, coalesce(sucursal_destino, '') FROM seguimiento_requisiciones.guias_maestras WHERE id_guia = p_id_guia;
$$ LANGUAGE sql;

-- Puts a box that nests in no other box onto the guide. 0 done; 1 it is already on a guide, was
-- received, or has no destination or another one than the guide's; 2 no such box or guide here.
CREATE FUNCTION seguimiento_requisiciones.ft_agregar_caja_maestra_guia(p_caja_maestra_id integer, p_id_guia integer)
RETURNS integer AS $$
DECLARE
    v_guia seguimiento_requisiciones.guias_maestras;
    v_caja pocketpc.cajas;
    v_destino text := pocketpc.ft_destino_caja(p_caja_maestra_id);
BEGIN
    SELECT * INTO v_guia FROM seguimiento_requisiciones.guias_maestras WHERE id_guia = p_id_guia AND NOT recibida;
    SELECT * INTO v_caja FROM pocketpc.cajas WHERE caja_id = p_caja_maestra_id;
    IF v_guia.id_guia IS NULL OR v_caja.caja_id IS NULL OR v_caja.caja_padre_id IS NOT NULL
       OR v_caja.sucursal_origen <> v_guia.sucursal_origen THEN
        RETURN 2;
    END IF;
    IF v_caja.id_guia IS NOT NULL OR v_caja.recibida OR v_destino IS NULL OR v_destino = v_guia.sucursal_origen
       OR v_destino <> coalesce(v_guia.sucursal_destino, v_destino) THEN
        RETURN 1;
    END IF;
    UPDATE pocketpc.cajas SET id_guia = p_id_guia WHERE caja_id = p_caja_maestra_id;
    UPDATE seguimiento_requisiciones.guias_maestras SET sucursal_destino = v_destino WHERE id_guia = p_id_guia;
    RETURN 0;
END $$ LANGUAGE plpgsql;

-- Takes a box off a guide that was not sent; a guide left empty has no destination again.
CREATE FUNCTION seguimiento_requisiciones.ft_desasocia_caja_de_guia(p_id_caja integer, p_id_guia integer)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.cajas c SET id_guia = NULL
      FROM seguimiento_requisiciones.guias_maestras g
     WHERE c.caja_id = p_id_caja AND c.id_guia = p_id_guia AND g.id_guia = c.id_guia AND g.fecha_envio IS NULL;
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    UPDATE seguimiento_requisiciones.guias_maestras g SET sucursal_destino = NULL
     WHERE g.id_guia = p_id_guia AND NOT EXISTS (SELECT 1 FROM pocketpc.cajas c WHERE c.id_guia = g.id_guia);
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Deletes a guide that carries nothing and was not sent.
CREATE FUNCTION seguimiento_requisiciones.ft_delete_guia_incompleta(p_id_guia integer)
RETURNS boolean AS $$
    WITH b AS (DELETE FROM seguimiento_requisiciones.guias_maestras g
                WHERE g.id_guia = p_id_guia AND g.fecha_envio IS NULL
                  AND NOT EXISTS (SELECT 1 FROM pocketpc.cajas c WHERE c.id_guia = g.id_guia)
               RETURNING 1)
    SELECT count(*) > 0 FROM b;
$$ LANGUAGE sql;

CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_proveedores_transporte()
RETURNS TABLE (id_proveedor integer, nombre text) AS $$
    SELECT id_proveedor, nombre FROM seguimiento_requisiciones.proveedores_transporte ORDER BY nombre;
$$ LANGUAGE sql;

-- Hands a guide that carries boxes to its transport supplier: the guide is sent.
CREATE FUNCTION seguimiento_requisiciones.ft_asignar_proveedor_guia(p_id_guia integer, p_id_proveedor integer, p_codigo_empleado text)
RETURNS boolean AS $$
    WITH u AS (UPDATE seguimiento_requisiciones.guias_maestras g
                  SET id_proveedor = p_id_proveedor, codigoempleado_envia = p_codigo_empleado, fecha_envio = now()
                WHERE g.id_guia = p_id_guia AND NOT g.recibida
                  AND EXISTS (SELECT 1 FROM pocketpc.cajas c WHERE c.id_guia = g.id_guia)
                  AND EXISTS (SELECT 1 FROM seguimiento_requisiciones.proveedores_transporte p WHERE p.id_proveedor = p_id_proveedor)
               RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Receiving boxes at the destination (frmVerificarReciboCajas, FrmDetalleCaja, frmGuiasPendientes).

-- The guides sent to the branch that still have boxes to receive.
CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_guias_pendientes(p_sucursal text)
RETURNS TABLE (id_guia integer, origen text, cant_cajas integer, recibidas integer, fecha timestamp) AS $$
    SELECT g.id_guia, g.sucursal_origen, count(c.caja_id)::integer, count(c.caja_id) FILTER (WHERE c.recibida)::integer, g.fecha_envio
      FROM seguimiento_requisiciones.guias_maestras g JOIN pocketpc.cajas c ON c.id_guia = g.id_guia
     WHERE g.sucursal_destino = p_sucursal AND g.fecha_envio IS NOT NULL AND NOT g.recibida
     GROUP BY g.id_guia
     ORDER BY g.id_guia;
$$ LANGUAGE sql;

-- The boxes of those guides, received or not.
CREATE FUNCTION seguimiento_requisiciones.ft_detalle_cajas_a_recibir(p_sucursal text)
RETURNS TABLE (id_guia integer, id text, cant_cajas integer, productos integer, tipo text, recibido text) AS $$
    SELECT c.id_guia, c.caja_id::text,
           (SELECT count(*) FROM pocketpc.ft_arbol_caja(c.caja_id::text) a JOIN pocketpc.cajas h ON h.caja_id = a.caja_id
             WHERE h.numerotransferencia IS NOT NULL)::integer,
           pocketpc.sp_devuelve_conteo_producto_total_en_caja(c.caja_id::text),
           CASE WHEN c.numerotransferencia IS NULL THEN 'M' ELSE 'T' END,
           CASE WHEN c.recibida THEN 'RECIBIDA' ELSE 'PENDIENTE' END
      FROM pocketpc.cajas c JOIN seguimiento_requisiciones.ft_devuelve_guias_pendientes(p_sucursal) g ON g.id_guia = c.id_guia
     ORDER BY c.id_guia, c.caja_id;
$$ LANGUAGE sql;

-- How many of those boxes are still to receive, of how many.
CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_cajas_a_recibir_sucursal(p_sucursal text)
RETURNS TABLE (pendientes integer, total integer) AS $$
    SELECT coalesce(sum(cant_cajas - recibidas), 0)::integer, coalesce(sum(cant_cajas), 0)::integer
      FROM seguimiento_requisiciones.ft_devuelve_guias_pendientes(p_sucursal);
$$ LANGUAGE sql;

-- Receives a box of a guide sent to the branch, with every box nested in it. 0 received; 1 that
-- was the guide's last box, so the guide is received; 2 the box is not on its way to this branch.
CREATE FUNCTION pocketpc.ft_updt_caja_verificada(p_caja_id integer, p_sucursal text, p_codigo_empleado text)
RETURNS integer AS $$
DECLARE
    v_guia integer;
BEGIN
    SELECT c.id_guia INTO v_guia
      FROM pocketpc.cajas c JOIN seguimiento_requisiciones.guias_maestras g ON g.id_guia = c.id_guia
     WHERE c.caja_id = p_caja_id AND g.sucursal_destino = p_sucursal AND g.fecha_envio IS NOT NULL AND NOT g.recibida;
    IF NOT FOUND THEN
        RETURN 2;
    END IF;
    UPDATE pocketpc.cajas SET recibida = true, fecha_recibida = now(), codigoempleado_recibe = p_codigo_empleado
     WHERE caja_id IN (SELECT caja_id FROM pocketpc.ft_arbol_caja(p_caja_id::text)) AND NOT recibida;
    IF EXISTS (SELECT 1 FROM pocketpc.cajas WHERE id_guia = v_guia AND NOT recibida) THEN
        RETURN 0;
    END IF;
    UPDATE seguimiento_requisiciones.guias_maestras SET recibida = true, fecha_recibida = now() WHERE id_guia = v_guia;
    RETURN 1;
END $$ LANGUAGE plpgsql;

-- What a box holds: its products, then the boxes nested in it.
CREATE FUNCTION seguimiento_requisiciones.ft_devuelve_detalle_caja(p_caja_id integer)
RETURNS TABLE (codigo text, cantidad integer, descripcion text) AS $$
    SELECT * FROM (
        SELECT d.codigoproducto, sum(d.cantidad)::integer, p.descripcion
          FROM pocketpc.cajas_detalle d LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
         WHERE d.caja_id = p_caja_id
         GROUP BY d.codigoproducto, p.descripcion
         ORDER BY d.codigoproducto) productos
    UNION ALL
    SELECT * FROM (
        SELECT 'CAJA ' || h.caja_id, pocketpc.sp_devuelve_conteo_producto_total_en_caja(h.caja_id::text), pocketpc.ft_descripcion_caja(h.caja_id)
          FROM pocketpc.cajas h WHERE h.caja_padre_id = p_caja_id
         ORDER BY h.caja_id) cajas;
$$ LANGUAGE sql;
