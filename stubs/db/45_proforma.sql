-- Functions of the requisition menu: the count of transfers to pack, the picking of a new pro forma
-- transfer (its detail, tracking, number and rows), the recheck of a pro forma and the products of
-- a requisition in transit (frmBarraRequisicionMenuOpciones, frmTransferenciaProFormaRequisicion,
-- frmRechequeoTransferenciaProforma, frmDatosTransferenciaProdEnTransito).
--
-- A pro forma transfer is a row of public.transferencias_p keyed by its number and its origin
-- branch (the requisition's sucursalsolicitada), with its lines in transferenciasdetalle_p. What a
-- requisition line still asks for is its quantity less what its pro formas already hold; its
-- cantidad_leida keeps the reads saved so picking can go on later. The real transfer takes the
-- number of the pro forma it is made from.

-- Tracking of a requisition's steps: 11 picking started, 12 picking in process.
CREATE TABLE pocketpc.tracking_requisiciones (
    id serial PRIMARY KEY,
    numerorequisicion integer NOT NULL,
    id_estado integer NOT NULL,
    sucursal text,
    codigoempleado text,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- Rechecks of pro forma transfers; their counted lines are in pocketpc.rechequeodetalle.
CREATE TABLE pocketpc.rechequeo (
    rechequeoid serial PRIMARY KEY,
    numerotransferencia text NOT NULL,
    sucursal text NOT NULL,
    codigopublico_autoriza text,
    fecha timestamp NOT NULL DEFAULT now()
);

-- Numbers of new transfers.
CREATE SEQUENCE public.transferencias_numero_seq;

-- Transfers of the requisition made at the branch that are not packed yet.
CREATE FUNCTION pocketpc.ft_view_obtener_numero_transferencias_v3(p_numerorequisicion integer, p_sucursal text)
RETURNS bigint AS $$
    SELECT count(*) FROM public.transferencias
     WHERE numerorequisicion = p_numerorequisicion AND sucursal = p_sucursal AND NOT empacada;
$$ LANGUAGE sql;

-- The name of the employee who asked for the requisition.
CREATE FUNCTION pocketpc.sp_dev_quien_solicita_requicision(p_numerorequisicion integer)
RETURNS TABLE (nombre text) AS $$
    SELECT concat_ws(' ', e.primernombre, e.primerapellido)
      FROM public.requisiciones r JOIN planilla.empleados e ON e.codigoempleado = r.codigosolicitante
     WHERE r.numerorequisicion = p_numerorequisicion;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.v2_ft_inserta_estado_inicio_recoleccion_trackin_requisicion(p_numerorequisicion integer,
    p_sucursal text, p_codigo_empleado text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.tracking_requisiciones (numerorequisicion, id_estado, sucursal, codigoempleado)
    VALUES (p_numerorequisicion, 11, p_sucursal, p_codigo_empleado);
    SELECT true;
$$ LANGUAGE sql;

CREATE FUNCTION pocketpc.ft_guardar_estado_tracking_en_proceso_id_12(p_numerorequisicion integer, p_codigo_empleado text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.tracking_requisiciones (numerorequisicion, id_estado, sucursal, codigoempleado)
    SELECT p_numerorequisicion, 12, r.sucursalsolicitada, p_codigo_empleado
      FROM public.requisiciones r WHERE r.numerorequisicion = p_numerorequisicion;
    SELECT true;
$$ LANGUAGE sql;

-- Units of a product in pro formas of the requisition, leaving out one pro forma (or none).
CREATE FUNCTION public.ft_cantidad_en_proformas(p_numerorequisicion integer, p_codigoproducto text,
    p_excepto text DEFAULT '')
RETURNS integer AS $$
    SELECT coalesce(sum(d.cantidad), 0)::integer
      FROM public.transferencias_p t JOIN public.transferenciasdetalle_p d
        ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
     WHERE t.numerorequisicion = p_numerorequisicion AND d.codigoproducto = p_codigoproducto
       AND t.numerotransferencia <> p_excepto;
$$ LANGUAGE sql;

-- Units of a product on their way to a branch: the lines of transfers made to it and not received.
CREATE FUNCTION pocketpc.ft_devuelve_transferencias_producto_en_transito(p_numerorequisicion integer, p_codigoproducto text)
RETURNS TABLE (numerotransferencia text, origen text, cantidad integer, fecha timestamp) AS $$
    SELECT t.numerotransferencia, t.origen, d.cantidad, t.fecha
      FROM public.requisiciones r
      JOIN public.transferencias t ON t.destino = r.sucursalsolicitante AND t.sucursal = t.origen
                                  AND NOT coalesce(t.transferencia_recibida, false)
      JOIN public.transferenciasdetalle_p d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.origen
     WHERE r.numerorequisicion = p_numerorequisicion AND d.codigoproducto = trim(p_codigoproducto)
     ORDER BY t.fecha, t.numerotransferencia;
$$ LANGUAGE sql;

-- The lines of a requisition still to pick, with the reads saved, the stock and shelf at the
-- origin, and the units in transit to the destination beside the destination's stock.
CREATE FUNCTION pocketpc.v3_sp_devuelve_detalle_productos_en_requisicion(p_numerorequisicion integer)
RETURNS TABLE (codigoproducto text, cantidadpendiente integer, cantidadleida integer, inventario integer, transito text,
               descripcion text, estante text, oem text, requisiciondetalleid integer, tipo_transito text) AS $$
    SELECT l.codigoproducto, l.pendiente, l.cantidad_leida, l.inventario, l.transito::text, l.descripcion, l.estante, l.oem,
           l.requisiciondetalleid, l.transito || ' / ' || l.destino
      FROM (SELECT d.codigoproducto, d.requisiciondetalleid, d.cantidad_leida, p.descripcion, p.oem,
                   d.cantidad - public.ft_cantidad_en_proformas(r.numerorequisicion, d.codigoproducto) AS pendiente,
                   coalesce(io.cantidad, 0) AS inventario, coalesce(io.estante, '') AS estante,
                   coalesce(id.cantidad, 0) AS destino,
                   (SELECT coalesce(sum(t.cantidad), 0)::integer
                      FROM pocketpc.ft_devuelve_transferencias_producto_en_transito(r.numerorequisicion, d.codigoproducto) t) AS transito
              FROM public.requisiciones r
              JOIN public.requisicionesdetalle d ON d.numerorequisicion = r.numerorequisicion
              LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
              LEFT JOIN public.inventario io ON io.codigoproducto = d.codigoproducto AND io.sucursal = r.sucursalsolicitada
              LEFT JOIN public.inventario id ON id.codigoproducto = d.codigoproducto AND id.sucursal = r.sucursalsolicitante
             WHERE r.numerorequisicion = p_numerorequisicion) l
     WHERE l.pendiente > 0
     ORDER BY l.estante, l.codigoproducto;
$$ LANGUAGE sql;

-- A transfer number not used yet: the origin branch and the next number.
CREATE FUNCTION public.sp_genera_codigo_transferencia(p_numerorequisicion integer)
RETURNS text AS $$
DECLARE
    v_origen text;
    v_numero text;
BEGIN
    SELECT sucursalsolicitada INTO v_origen FROM public.requisiciones WHERE numerorequisicion = p_numerorequisicion;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la requisición %', p_numerorequisicion;
    END IF;
    LOOP
        v_numero := v_origen || '-' || lpad(nextval('public.transferencias_numero_seq')::text, 6, '0');
        EXIT WHEN NOT EXISTS (SELECT 1 FROM public.transferencias_p WHERE numerotransferencia = v_numero)
              AND NOT EXISTS (SELECT 1 FROM public.transferencias WHERE numerotransferencia = v_numero);
    END LOOP;
    RETURN v_numero;
END $$ LANGUAGE plpgsql;

-- A restock's transfer number: RS, its order number and the count of its transfers.
CREATE FUNCTION public.sp_genera_codigo_transferencia_resurtido(p_numerorequisicion integer, p_numpedido text)
RETURNS text AS $$
DECLARE
    v_n integer;
    v_numero text;
BEGIN
    IF NOT EXISTS (SELECT 1 FROM public.requisiciones WHERE numerorequisicion = p_numerorequisicion AND es_resurtido) THEN
        RAISE EXCEPTION 'La requisición % no es un resurtido', p_numerorequisicion;
    END IF;
    SELECT count(*) INTO v_n FROM public.transferencias_p WHERE numerorequisicion = p_numerorequisicion;
    LOOP
        v_n := v_n + 1;
        v_numero := 'RS' || trim(coalesce(p_numpedido, '')) || '-' || v_n;
        EXIT WHEN NOT EXISTS (SELECT 1 FROM public.transferencias_p WHERE numerotransferencia = v_numero)
              AND NOT EXISTS (SELECT 1 FROM public.transferencias WHERE numerotransferencia = v_numero);
    END LOOP;
    RETURN v_numero;
END $$ LANGUAGE plpgsql;

-- The header of a new pro forma for the requisition, signed by the authorizing employee.
CREATE FUNCTION public.sp_ingreso_transferenciap(p_numerotransferencia text, p_numerorequisicion integer, p_usuario text)
RETURNS boolean AS $$
BEGIN
    IF trim(coalesce(p_numerotransferencia, '')) = '' THEN
        RAISE EXCEPTION 'La transferencia pro forma no tiene número';
    END IF;
    INSERT INTO public.transferencias_p (numerotransferencia, sucursal, fecha, origen, destino, numerorequisicion, usuario, estado_rechequeo)
    SELECT p_numerotransferencia, r.sucursalsolicitada, now(), r.sucursalsolicitada, r.sucursalsolicitante, r.numerorequisicion, p_usuario, 0
      FROM public.requisiciones r WHERE r.numerorequisicion = p_numerorequisicion;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la requisición %', p_numerorequisicion;
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- A line of a pro forma; the same product twice adds up.
CREATE FUNCTION public.sp_ingreso_trans_detalle(p_numerotransferencia text, p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
DECLARE
    v_sucursal text;
BEGIN
    SELECT sucursal INTO v_sucursal FROM public.transferencias_p WHERE numerotransferencia = p_numerotransferencia;
    IF NOT FOUND THEN
        RAISE EXCEPTION 'No existe la transferencia pro forma %', p_numerotransferencia;
    END IF;
    UPDATE public.transferenciasdetalle_p SET cantidad = cantidad + p_cantidad
     WHERE numerotransferencia = p_numerotransferencia AND sucursal = v_sucursal AND codigoproducto = p_codigoproducto;
    IF NOT FOUND THEN
        INSERT INTO public.transferenciasdetalle_p (numerotransferencia, sucursal, codigoproducto, cantidad)
        VALUES (p_numerotransferencia, v_sucursal, p_codigoproducto, p_cantidad);
    END IF;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- A line of a pro forma as its recheck counted it (the recheck deleted the old lines first).
CREATE FUNCTION public.sp_ingreso_trans_detalle_rechequeo(p_numerotransferencia text, p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
    SELECT public.sp_ingreso_trans_detalle(p_numerotransferencia, p_codigoproducto, p_cantidad);
$$ LANGUAGE sql;

-- The lines of a pro forma to recheck: what the requisition allows in it (its quantity less its
-- other pro formas), what the pro forma holds, and the stock and shelf at the branch.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_para_rechequeo(p_numerotransferencia text, p_sucursal text)
RETURNS TABLE (codigoproducto text, cantidad_requisicion integer, cantidad_transferencia_proforma integer, inventario integer,
               cantidad_leida integer, diferencia integer, ubicacion text, oem text, descripcion text, requisiciondetalleid integer) AS $$
    SELECT d.codigoproducto,
           rd.cantidad - public.ft_cantidad_en_proformas(t.numerorequisicion, d.codigoproducto, t.numerotransferencia),
           d.cantidad, coalesce(i.cantidad, 0), 0, -d.cantidad, coalesce(i.estante, ''), p.oem, p.descripcion,
           rd.requisiciondetalleid
      FROM public.transferencias_p t
      JOIN public.transferenciasdetalle_p d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
      JOIN public.requisicionesdetalle rd ON rd.numerorequisicion = t.numerorequisicion AND rd.codigoproducto = d.codigoproducto
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = t.sucursal
     WHERE t.numerotransferencia = p_numerotransferencia AND t.sucursal = p_sucursal
     ORDER BY coalesce(i.estante, ''), d.codigoproducto;
$$ LANGUAGE sql;

-- The header of a recheck; its id is handed back for the counted lines.
CREATE FUNCTION pocketpc.sp_insert_rechequeo(p_numerotransferencia text, p_sucursal text, p_codigopublico text)
RETURNS integer AS $$
    INSERT INTO pocketpc.rechequeo (numerotransferencia, sucursal, codigopublico_autoriza)
    VALUES (p_numerotransferencia, p_sucursal, p_codigopublico)
    RETURNING rechequeoid;
$$ LANGUAGE sql;
