-- Functions behind the second half of the requisition menu (real transfer, closing, product
-- status, the transfers to pack) and the goods receipt at the destination branch.

-- Fiscal books of each branch (CambiosFiscales): the authorization (CAI), its number range and
-- deadline, and the last number given (rango_inicial - 1 before the first).
CREATE TABLE cambiosfiscales.talonarios (
    sucursal text NOT NULL,
    talonario text NOT NULL,
    cajaid text NOT NULL DEFAULT '',
    cai text NOT NULL,
    prefijo text NOT NULL,
    rango_inicial integer NOT NULL,
    rango_final integer NOT NULL,
    fecha_limite_autorizacion date NOT NULL,
    ultimo_correlativo integer NOT NULL,
    PRIMARY KEY (sucursal, talonario, cajaid)
);

-- The remission guide (fiscal document) of each real transfer.
CREATE TABLE public.transferencias_guia_remision (
    numerotransferencia text PRIMARY KEY,
    cai text,
    fecha_limite_autorizacion date,
    rango_inicial integer,
    rango_final integer,
    numero_documento text NOT NULL
);

-- The next number of a branch's fiscal book: the counter advances, and a book whose range is
-- used up or whose authorization has expired gives none.
CREATE FUNCTION cambiosfiscales.sp_devuelve_siguiente_correlativo(p_sucursal text, p_talonario text, p_cajaid text)
RETURNS TABLE (cai text, rango_inicial integer, rango_final integer, fecha_limite_autorizacion timestamp,
               correlativo text, dias_restantes_vencimiento integer, codigobarra integer) AS $$
#variable_conflict use_column
DECLARE
    t cambiosfiscales.talonarios;
BEGIN
    UPDATE cambiosfiscales.talonarios c SET ultimo_correlativo = c.ultimo_correlativo + 1
     WHERE c.sucursal = p_sucursal AND c.talonario = p_talonario AND c.cajaid = coalesce(p_cajaid, '')
    RETURNING c.* INTO t;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La sucursal % no tiene talonario %', p_sucursal, p_talonario;
    END IF;
    IF t.ultimo_correlativo > t.rango_final THEN
        RAISE EXCEPTION 'Se agotó el rango autorizado del talonario % de la sucursal %', p_talonario, p_sucursal;
    END IF;
    IF t.fecha_limite_autorizacion < current_date THEN
        RAISE EXCEPTION 'La autorización del talonario % de la sucursal % venció el %', p_talonario, p_sucursal, t.fecha_limite_autorizacion;
    END IF;
    RETURN QUERY SELECT t.cai, t.rango_inicial, t.rango_final, t.fecha_limite_autorizacion::timestamp,
                        t.prefijo || lpad(t.ultimo_correlativo::text, 8, '0'),
                        t.fecha_limite_autorizacion - current_date, t.ultimo_correlativo;
END $$ LANGUAGE plpgsql;

-- Turns a pro forma transfer into the real one: a row for the origin (tipo 1, out) and one for
-- the destination (tipo 2, in), its lines, its remission guide, and what the requisition's lines
-- have been sent. A pro forma is transferred once.
CREATE FUNCTION funciones.v2_sp_realizar_transferencia_productos_segun_proforma(p_numerotransferencia_proforma text,
    p_sucursal text, p_cai text, p_fecha_limite_autorizacion date, p_rangoi integer, p_rangof integer, p_numero_doc text)
RETURNS boolean AS $$
DECLARE
    p public.transferencias_p;
BEGIN
    SELECT * INTO p FROM public.transferencias_p
     WHERE numerotransferencia = p_numerotransferencia_proforma AND sucursal = p_sucursal;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la transferencia pro forma % de la sucursal %', p_numerotransferencia_proforma, p_sucursal;
    END IF;
    IF EXISTS (SELECT 1 FROM public.transferencias WHERE numerotransferencia = p.numerotransferencia) THEN
        RAISE EXCEPTION 'La transferencia % ya fue realizada', p.numerotransferencia;
    END IF;
    INSERT INTO public.transferenciasdetalle (numerotransferencia, sucursal, codigoproducto, cantidad)
    SELECT d.numerotransferencia, coalesce(p.origen, p.sucursal), d.codigoproducto, sum(d.cantidad)
      FROM public.transferenciasdetalle_p d
     WHERE d.numerotransferencia = p.numerotransferencia AND d.sucursal = p.sucursal AND d.cantidad > 0
     GROUP BY d.numerotransferencia, d.codigoproducto;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'La transferencia pro forma % no tiene productos', p.numerotransferencia;
    END IF;
    INSERT INTO public.transferencias (numerotransferencia, sucursal, fecha, origen, destino, tipo, numerorequisicion,
                                       usuario, transferencia_recibida, empacada)
    VALUES (p.numerotransferencia, coalesce(p.origen, p.sucursal), now(), coalesce(p.origen, p.sucursal), p.destino, 1,
            p.numerorequisicion, current_user, false, false),
           (p.numerotransferencia, p.destino, now(), coalesce(p.origen, p.sucursal), p.destino, 2,
            p.numerorequisicion, current_user, false, false);
    INSERT INTO public.transferencias_guia_remision (numerotransferencia, cai, fecha_limite_autorizacion, rango_inicial,
                                                     rango_final, numero_documento)
    VALUES (p.numerotransferencia, p_cai, p_fecha_limite_autorizacion, p_rangoi, p_rangof, p_numero_doc);
    UPDATE public.requisicionesdetalle r SET cantidad_enviada = r.cantidad_enviada + d.cantidad
      FROM public.transferenciasdetalle d
     WHERE d.numerotransferencia = p.numerotransferencia AND d.sucursal = coalesce(p.origen, p.sucursal)
       AND r.numerorequisicion = p.numerorequisicion AND r.codigoproducto = d.codigoproducto;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Whether the transfer must be packed in boxes: not when the requisition travels without them
-- (id_tipo_transporte 1), and then the transfer counts as packed.
CREATE FUNCTION pocketpc.ft_realizar_empaque_transferencia_v2(p_numero_transferencia text, p_sucursal text, p_requisicion integer)
RETURNS boolean AS $$
BEGIN
    IF EXISTS (SELECT 1 FROM public.requisiciones WHERE numerorequisicion = p_requisicion AND id_tipo_transporte = 1) THEN
        UPDATE public.transferencias SET empacada = true WHERE numerotransferencia = p_numero_transferencia;
        RETURN false;
    END IF;
    RETURN EXISTS (SELECT 1 FROM public.transferencias
                    WHERE numerotransferencia = p_numero_transferencia AND sucursal = p_sucursal AND NOT empacada);
END $$ LANGUAGE plpgsql;

-- Transfers of a requisition still to pack, from any branch, counted on their origin rows.
CREATE FUNCTION pocketpc.ft_view_obtener_numero_transferencias(p_numero_requisicion integer)
RETURNS integer AS $$
    SELECT count(*)::integer FROM public.transferencias
     WHERE numerorequisicion = p_numero_requisicion AND sucursal = origen AND NOT empacada;
$$ LANGUAGE sql;

-- The transfers of a requisition sent from the branch that are still to pack; descripcion is the
-- transfer number.
CREATE FUNCTION pocketpc.ft_view_obtener_lista_transferencias_v3(p_numero_requisicion integer, p_sucursal text)
RETURNS TABLE (descripcion text, fecha timestamp, destino text) AS $$
    SELECT t.numerotransferencia, t.fecha, t.destino FROM public.transferencias t
     WHERE t.numerorequisicion = p_numero_requisicion AND t.sucursal = t.origen AND t.sucursal = p_sucursal AND NOT t.empacada
     ORDER BY t.fecha, t.numerotransferencia;
$$ LANGUAGE sql;

-- The lines of a requisition to close: requested, sent by its transfers, still pending, the stock
-- at the branch (the requisition's origin when none is given), and the reason: PTSP when all was
-- sent, else the last one recorded, else '' (still to give). The transfer that leads to the close,
-- when there is one, is already among the sent quantities.
CREATE FUNCTION pocketpc.sp_detalle_requisicion_para_cierre(p_numerorequisicion integer, p_numerotransferencia text, p_sucursal text)
RETURNS TABLE (codigoproducto text, inventario integer, solicitado integer, enviado integer, pendiente integer,
               observacion text, descripcion text, requisiciondetalleid integer) AS $$
    SELECT d.codigoproducto, coalesce(i.cantidad, 0), d.cantidad, d.cantidad_enviada, greatest(d.cantidad - d.cantidad_enviada, 0),
           CASE WHEN d.cantidad_enviada >= d.cantidad THEN 'PTSP'
                ELSE coalesce((SELECT e.codigoobservacion FROM public.requisiciones_detalle_estadisiticas e
                                WHERE e.requisiciondetalleid = d.requisiciondetalleid AND e.codigoobservacion <> 'PTSP'
                                ORDER BY e.transaccionid DESC LIMIT 1), '') END,
           coalesce(p.descripcion, ''), d.requisiciondetalleid
      FROM public.requisicionesdetalle d
      JOIN public.requisiciones r ON r.numerorequisicion = d.numerorequisicion
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto
                                   AND i.sucursal = coalesce(nullif(p_sucursal, ''), r.sucursalsolicitada)
     WHERE d.numerorequisicion = p_numerorequisicion;
$$ LANGUAGE sql;

-- One statistic of a closed requisition's line: a reason and its quantity.
CREATE FUNCTION pocketpc.ft_insert_detalle_estadistico_requisicion_cierre(p_requisiciondetalleid integer,
    p_codigoobservacion text, p_cantidad integer, p_codigo_empleado text)
RETURNS integer AS $$
    INSERT INTO public.requisiciones_detalle_estadisiticas (requisiciondetalleid, codigoobservacion, cantidad, codigo_empleado)
    VALUES (p_requisiciondetalleid, p_codigoobservacion, p_cantidad, p_codigo_empleado)
    RETURNING transaccionid;
$$ LANGUAGE sql;

-- A product's status seen from a branch: its stock there and in every other branch, what is on
-- its way to the branch in transfers not yet received, and what the branch still owes in open
-- requisitions.
CREATE FUNCTION pocketpc.ft_view_get_estatus_producto(p_sucursal text, p_codigo_producto text)
RETURNS TABLE (descripcion text, cantidad numeric) AS $$
    (SELECT 'Existencia en ' || i.sucursal, i.cantidad::numeric FROM public.inventario i
      WHERE i.codigoproducto = trim(p_codigo_producto)
      ORDER BY i.sucursal <> p_sucursal, i.sucursal)
    UNION ALL
    SELECT 'En tránsito hacia ' || p_sucursal, sum(d.cantidad)
      FROM public.transferencias t JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia
                                                                    AND d.sucursal = t.origen
     WHERE t.sucursal = p_sucursal AND t.destino = p_sucursal AND NOT coalesce(t.transferencia_recibida, false)
       AND d.codigoproducto = trim(p_codigo_producto)
    HAVING sum(d.cantidad) > 0
    UNION ALL
    SELECT 'Pendiente de enviar en requisiciones', sum(d.cantidad - d.cantidad_enviada)
      FROM public.requisiciones r JOIN public.requisicionesdetalle d ON d.numerorequisicion = r.numerorequisicion
     WHERE r.sucursalsolicitada = p_sucursal AND r.estado <> 3 AND NOT r.nula AND d.cantidad > d.cantidad_enviada
       AND d.codigoproducto = trim(p_codigo_producto)
    HAVING sum(d.cantidad - d.cantidad_enviada) > 0;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Goods receipt (frmReciboMercaderias).

-- The lines of a transfer to receive at the branch, with the stock and shelf there; nothing
-- counted yet (cantidad_requisicion holds the extras).
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_transferencia_recibo_mercaderia(p_numerotransferencia text, p_sucursal text)
RETURNS TABLE (codigoproducto text, oem text, descripcion text, cantidad_leida integer, cantidad_requisicion integer,
               cantidad_transferencia_proforma integer, inventario integer, diferencia integer, ubicacion text,
               requisiciondetalleid integer) AS $$
    SELECT d.codigoproducto, coalesce(p.oem, ''), coalesce(p.descripcion, ''), 0, 0, d.cantidad, coalesce(i.cantidad, 0),
           -d.cantidad, coalesce(i.estante, ''),
           coalesce((SELECT min(r.requisiciondetalleid) FROM public.requisicionesdetalle r
                      WHERE r.numerorequisicion = t.numerorequisicion AND r.codigoproducto = d.codigoproducto), 0)
      FROM public.transferencias t
      JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.origen
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = t.sucursal
     WHERE t.numerotransferencia = p_numerotransferencia AND t.sucursal = p_sucursal
     ORDER BY d.codigoproducto;
$$ LANGUAGE sql;

-- The receipt of a transfer at its destination, signed by an employee: one per transfer and
-- branch (signing again keeps its number). The transfer is then received.
CREATE FUNCTION pocketpc.sp_insert_recibo_mercaderias(p_numerotransferencia text, p_sucursal text, p_codigoempleado_firma text)
RETURNS integer AS $$
DECLARE
    v_reciboid integer;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.transferencias
                    WHERE numerotransferencia = p_numerotransferencia AND sucursal = p_sucursal AND destino = p_sucursal) THEN
        RAISE EXCEPTION 'La transferencia % no va dirigida a la sucursal %', p_numerotransferencia, p_sucursal;
    END IF;
    INSERT INTO pocketpc.recibo_mercaderias AS r (numero_transferencia, sucursal, codigoempleado_firma)
    VALUES (p_numerotransferencia, p_sucursal, p_codigoempleado_firma)
    ON CONFLICT (numero_transferencia, sucursal) DO UPDATE SET codigoempleado_firma = EXCLUDED.codigoempleado_firma, fecha = now()
    RETURNING r.reciboid INTO v_reciboid;
    UPDATE public.transferencias SET transferencia_recibida = true, numero_recibo_mercaderia = v_reciboid
     WHERE numerotransferencia = p_numerotransferencia;
    RETURN v_reciboid;
END $$ LANGUAGE plpgsql;

-- One line of a receipt: shipped, counted and extra units.
CREATE FUNCTION pocketpc.sp_insert_recibo_mercaderia_detalle(p_reciboid integer, p_codigoproducto text,
    p_cantidad_transferencia integer, p_cantidad_leida integer, p_cantidad_adicional integer)
RETURNS boolean AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pocketpc.recibo_mercaderias WHERE reciboid = p_reciboid) THEN
        RAISE EXCEPTION 'No existe el recibo de mercaderías %', p_reciboid;
    END IF;
    INSERT INTO pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferencia, cantidad_leida, cantidad_adicional)
    VALUES (p_reciboid, p_codigoproducto, p_cantidad_transferencia, p_cantidad_leida, p_cantidad_adicional);
    RETURN true;
END $$ LANGUAGE plpgsql;
