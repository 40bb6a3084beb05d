-- Functions behind data capture (barcodes, product locations), the product queries, the display
-- quantity and the movements of a product (issues D and E).

-- Retail price of each product per branch, before tax (producto_calcular_precio_detalle).
CREATE TABLE public.producto_precios (
    codigoproducto text NOT NULL,
    sucursal text NOT NULL,
    preciodetalle numeric NOT NULL,
    PRIMARY KEY (codigoproducto, sucursal)
);

-- Every shelf change of a product in a branch, with who made it.
CREATE TABLE pocketpc.historial_ubicaciones (
    id serial PRIMARY KEY,
    codigoproducto text NOT NULL,
    sucursal text NOT NULL,
    estante_anterior text,
    estante_nuevo text NOT NULL,
    codigoempleado text,
    fecha timestamp NOT NULL DEFAULT now()
);

-- Shelves collected by sweeping the warehouse: each code read before a shelf, and that shelf.
-- The code is kept as read, product or not (frmBarridoBodega_SinInterpretacion).
CREATE TABLE pocketpc.recoleccion_ubicacion_productos (
    id serial PRIMARY KEY,
    codigoproducto text NOT NULL,
    sucursal text NOT NULL,
    ubicacion text NOT NULL,
    codigoempleado text,
    fecha timestamp NOT NULL DEFAULT now()
);

-- Links a barcode to a product with the units that one read of it counts, or updates those
-- units. False when the product does not exist.
CREATE FUNCTION public.sp_actualizarcodigobarra(p_codigoproducto text, p_codigobarra text, p_cantidaditems integer)
RETURNS boolean AS $$
    WITH u AS (INSERT INTO public.productos_codigobarra (codigoproducto, codigobarra, cantidad)
               SELECT p.codigoproducto, trim(p_codigobarra), p_cantidaditems
                 FROM public.producto p WHERE p.codigoproducto = trim(p_codigoproducto)
               ON CONFLICT (codigoproducto, codigobarra) DO UPDATE SET cantidad = EXCLUDED.cantidad
               RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- A product by its code, with its shelf and stock in the branch.
CREATE FUNCTION pocketpc.sp_devuelve_buscar_codigobarra_en_productos(p_sucursal text, p_codigoproducto text)
RETURNS TABLE (codigoproducto text, oem text, estante text, descripcion text, cantidad integer) AS $$
    SELECT p.codigoproducto, p.oem, coalesce(i.estante, ''), p.descripcion, coalesce(i.cantidad, 0)
      FROM public.producto p LEFT JOIN public.inventario i ON i.codigoproducto = p.codigoproducto AND i.sucursal = p_sucursal
     WHERE upper(p.codigoproducto) = upper(trim(p_codigoproducto));
$$ LANGUAGE sql;

-- The product a barcode belongs to, with its shelf and stock in the branch.
CREATE FUNCTION pocketpc.sp_devuelve_codigo_producto_encontrado(p_sucursal text, p_codigobarra text)
RETURNS TABLE (codigoproducto text, oem text, estante text, descripcion text, cantidad integer) AS $$
    SELECT p.codigoproducto, p.oem, coalesce(i.estante, ''), p.descripcion, coalesce(i.cantidad, 0)
      FROM public.productos_codigobarra b JOIN public.producto p ON p.codigoproducto = b.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = p.codigoproducto AND i.sucursal = p_sucursal
     WHERE b.codigobarra = trim(p_codigobarra)
     ORDER BY p.codigoproducto;
$$ LANGUAGE sql;

-- The product, then the one before it and the one after it in code order. A missing neighbour
-- before a present one is a null row, so the next product stays at index 2.
CREATE FUNCTION pocketpc.sp_devuelve_productos_handheld_captura_datos(p_codigoproducto text)
RETURNS TABLE (codigoproducto text) AS $$
    WITH v AS (SELECT (SELECT max(codigoproducto) FROM public.producto WHERE codigoproducto < trim(p_codigoproducto)) AS anterior,
                      (SELECT min(codigoproducto) FROM public.producto WHERE codigoproducto > trim(p_codigoproducto)) AS siguiente)
    SELECT c FROM v, LATERAL (VALUES (1, trim(p_codigoproducto)), (2, v.anterior), (3, v.siguiente)) AS f(orden, c)
     WHERE EXISTS (SELECT 1 FROM public.producto WHERE codigoproducto = trim(p_codigoproducto))
       AND (orden = 1 OR (orden = 2 AND (v.anterior IS NOT NULL OR v.siguiente IS NOT NULL)) OR (orden = 3 AND v.siguiente IS NOT NULL))
     ORDER BY orden;
$$ LANGUAGE sql;

-- Gives the product a new shelf in the branch and logs the change. The shelf becomes one of the
-- branch's shelves, and a product with no stock row there gets one.
CREATE FUNCTION pocketpc.sp_insert_historial_ubicaciones_actualizar_ubicacion(p_codigoproducto text, p_sucursal text,
    p_estante text, p_codigoempleado text)
RETURNS boolean AS $$
BEGIN
    INSERT INTO pocketpc.historial_ubicaciones (codigoproducto, sucursal, estante_anterior, estante_nuevo, codigoempleado)
    VALUES (trim(p_codigoproducto), p_sucursal,
            (SELECT estante FROM public.inventario WHERE codigoproducto = trim(p_codigoproducto) AND sucursal = p_sucursal),
            upper(trim(p_estante)), p_codigoempleado);
    INSERT INTO public.inventario (codigoproducto, sucursal, estante) VALUES (trim(p_codigoproducto), p_sucursal, upper(trim(p_estante)))
    ON CONFLICT (codigoproducto, sucursal) DO UPDATE SET estante = EXCLUDED.estante;
    INSERT INTO pocketpc.ubicaciones (sucursal, estante) VALUES (p_sucursal, upper(trim(p_estante))) ON CONFLICT DO NOTHING;
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Records a code read while sweeping, with the shelf read after it.
CREATE FUNCTION pocketpc.sp_insert_recoleccion_ubicacion_productos(p_codigoproducto text, p_sucursal text,
    p_ubicacion text, p_codigoempleado text)
RETURNS boolean AS $$
    INSERT INTO pocketpc.recoleccion_ubicacion_productos (codigoproducto, sucursal, ubicacion, codigoempleado)
    VALUES (trim(p_codigoproducto), p_sucursal, upper(trim(p_ubicacion)), p_codigoempleado);
    SELECT true;
$$ LANGUAGE sql;

-- Sets how many units of the product are on display in the branch. A negative quantity is refused.
CREATE FUNCTION pocketpc.ft_actualizar_cantidad_producto_exhibicion_desde_handheld(pcantidad integer, psucursal text, pcodigoproducto text)
RETURNS boolean AS $$
BEGIN
    IF pcantidad < 0 THEN
        RAISE EXCEPTION 'La cantidad en exhibicion no puede ser negativa (%).', pcantidad;
    END IF;
    UPDATE public.inventario SET cantidad_exhibicion = pcantidad WHERE codigoproducto = trim(pcodigoproducto) AND sucursal = psucursal;
    RETURN FOUND;
END $$ LANGUAGE plpgsql;

-- Retail price of a product in a branch, less a discount percentage, rounded to the decimals given.
CREATE FUNCTION public.producto_calcular_precio_detalle(p_codigoproducto text, p_sucursal text, p_descuento numeric, p_decimales integer)
RETURNS TABLE (precio numeric) AS $$
    SELECT round(coalesce((SELECT preciodetalle FROM public.producto_precios
                             WHERE codigoproducto = p_codigoproducto AND sucursal = p_sucursal), 0)
                 * (1 - p_descuento / 100), p_decimales);
$$ LANGUAGE sql;

-- Transfers of the product addressed to the branch that it has not received, with their units
-- (the lines stand under the origin branch's row).
CREATE FUNCTION funciones.ft_transferencias_sin_recibo_producto(p_codigoproducto text, p_sucursal text)
RETURNS TABLE (numerotransferencia text, origen text, fecha timestamp, cantidad integer) AS $$
    SELECT t.numerotransferencia, t.origen, t.fecha, d.cantidad
      FROM public.transferencias t
      JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
     WHERE t.sucursal = t.origen AND t.destino = p_sucursal AND d.codigoproducto = trim(p_codigoproducto)
       AND NOT EXISTS (SELECT 1 FROM public.transferencias r WHERE r.numerotransferencia = t.numerotransferencia AND r.transferencia_recibida)
       AND NOT EXISTS (SELECT 1 FROM pocketpc.recibo_mercaderias m WHERE m.numero_transferencia = t.numerotransferencia AND m.sucursal = p_sucursal)
     ORDER BY t.fecha, t.numerotransferencia;
$$ LANGUAGE sql;

-- Stock and shelf of a product in every branch that has it, and whether a transfer of it is on
-- its way to that branch.
CREATE FUNCTION funciones.v2_consulta_producto_sp_inventario_nueva(p_codigoproducto text)
RETURNS TABLE (sucursal text, inventario integer, estante text, proet boolean) AS $$
    SELECT i.sucursal, i.cantidad, coalesce(i.estante, ''),
           EXISTS (SELECT 1 FROM funciones.ft_transferencias_sin_recibo_producto(i.codigoproducto, i.sucursal))
      FROM public.inventario i
     WHERE i.codigoproducto = trim(p_codigoproducto)
     ORDER BY i.sucursal;
$$ LANGUAGE sql;

-- The transfers of the product that the branch has not received, in words.
CREATE FUNCTION funciones.sp_devuelve_transferencias_sin_recibo_producto_sucursal(p_codigoproducto text, p_sucursal text)
RETURNS text AS $$
    SELECT coalesce('Transferencias sin recibo del producto ' || trim(p_codigoproducto) || ' hacia ' || p_sucursal || ':'
                    || string_agg(E'\n' || numerotransferencia || ' desde ' || origen || ', ' || to_char(fecha, 'DD/MM/YYYY')
                                  || ': ' || cantidad || ' unid.', '' ORDER BY fecha, numerotransferencia),
                    'El producto ' || trim(p_codigoproducto) || ' no tiene transferencias sin recibo hacia ' || p_sucursal || '.')
      FROM funciones.ft_transferencias_sin_recibo_producto(p_codigoproducto, p_sucursal);
$$ LANGUAGE sql;

-- Movements of a product in a branch, newest first: transfers out of it (units sent, negative),
-- goods received (units read), counts (units found) and shelf changes (no units).
CREATE FUNCTION pocketpc.ft_devuelve_movimientos_producto(p_codigoproducto text, p_sucursal text)
RETURNS TABLE (fecha text, tipo text, documento text, cantidad integer) AS $$
    SELECT to_char(m.fecha, 'DD/MM/YY HH24:MI'), m.tipo, m.documento, m.cantidad
      FROM (SELECT t.fecha, 'TRANSF.'::text AS tipo, t.numerotransferencia AS documento, -d.cantidad AS cantidad
              FROM public.transferencias t
              JOIN public.transferenciasdetalle d ON d.numerotransferencia = t.numerotransferencia AND d.sucursal = t.sucursal
             WHERE t.sucursal = p_sucursal AND t.origen = p_sucursal AND d.codigoproducto = trim(p_codigoproducto)
            UNION ALL
            SELECT r.fecha, 'RECIBO', r.numero_transferencia, d.cantidad_leida
              FROM pocketpc.recibo_mercaderias r JOIN pocketpc.recibo_detalle_mercaderias d ON d.reciboid = r.reciboid
             WHERE r.sucursal = p_sucursal AND d.codigoproducto = trim(p_codigoproducto)
            UNION ALL
            SELECT t.fecha, 'CONTEO', t.numerotomainventario, o.cantidad
              FROM public.tomainventario t JOIN public.tomainventariodetalle_otros_productos_encontrados o
                   ON o.numerotomainventario = t.numerotomainventario AND o.sucursal = t.sucursal
             WHERE t.sucursal = p_sucursal AND o.codigoproducto = trim(p_codigoproducto)
            UNION ALL
            SELECT h.fecha, 'UBICACION', h.estante_nuevo, 0
              FROM pocketpc.historial_ubicaciones h
             WHERE h.sucursal = p_sucursal AND h.codigoproducto = trim(p_codigoproducto)) m
     ORDER BY m.fecha DESC;
$$ LANGUAGE sql;
