-- Inventory: physical counts (frmTomadeInventario), storing goods on shelves and supervising it
-- (frmGuardarMercaderia, frmSupervisorGuardarMercaderia, frmConsultaHistorial), and fixed-asset
-- counts (frmTomaInventarioActivo, TomaInvActivo, Activo_Inventario).

-- ---------------------------------------------------------------------------------------------
-- Tables only these functions use.

-- The products a count expects, with the stock the system had when the count was made, and the
-- quantity counted so far.
CREATE TABLE public.tomainventariodetalle (
    numerotomainventario text NOT NULL,
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    inventario integer NOT NULL DEFAULT 0,
    cantidadleida integer NOT NULL DEFAULT 0,
    PRIMARY KEY (numerotomainventario, sucursal, codigoproducto)
);

-- The branch's bag ("bolsón"): products given back on a day (returned loans) that must go back
-- on their shelves.
CREATE TABLE pocketpc.bolson_productos (
    id serial PRIMARY KEY,
    sucursal text NOT NULL,
    fecha date NOT NULL DEFAULT current_date,
    codigoproducto text NOT NULL,
    cantidad integer NOT NULL DEFAULT 1,
    codigoempleado text
);

-- Each product of a document to store (a received transfer, a purchase, a day's bag): where and by
-- whom it was stored, and its supervision. A failed supervision makes it "not stored" again.
CREATE TABLE pocketpc.guardado_mercaderia (
    sucursal text NOT NULL,
    tipodocumento text NOT NULL,
    numerodocumento text NOT NULL,
    codigoproducto text NOT NULL,
    guardado boolean NOT NULL DEFAULT false,
    ubicacion_guardado text,
    codigoempleado_guardo text,
    fecha_guardado timestamp,
    supervisado boolean NOT NULL DEFAULT false,
    resultado_supervision integer,
    ubicacion_supervision text,
    codigoempleado_superviso text,
    fecha_supervision timestamp,
    PRIMARY KEY (sucursal, tipodocumento, numerodocumento, codigoproducto)
);

-- Every time a product was put on a shelf: its location history.
CREATE TABLE pocketpc.guardado_mercaderia_log (
    id serial PRIMARY KEY,
    fecha timestamp NOT NULL DEFAULT now(),
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    ubicacion_anterior text,
    ubicacion text NOT NULL,
    codigoempleado text,
    tipodocumento text,
    numerodocumento text
);

-- Every supervision of a stored product (resultado 1 OK, 0 failed).
CREATE TABLE pocketpc.supervision_guardado_log (
    id serial PRIMARY KEY,
    fecha timestamp NOT NULL DEFAULT now(),
    sucursal text NOT NULL,
    codigoproducto text NOT NULL,
    tipodocumento text,
    numerodocumento text,
    resultado integer NOT NULL,
    ubicacion text,
    codigoempleado text
);

-- Fixed assets, the states an asset is found in, asset counts and what each count found.
-- Every column that Activo_Inventario converts is NOT NULL, as it takes no nulls.
CREATE TABLE activos.estados (
    id integer PRIMARY KEY,
    descripcion text NOT NULL
);

CREATE TABLE activos.activos (
    id serial PRIMARY KEY,
    codigo text NOT NULL UNIQUE,
    descripcion text NOT NULL,
    modeloid integer NOT NULL DEFAULT 0,
    proveedorid text,
    serie text,
    fechaingreso date NOT NULL,
    valoradquisicion numeric NOT NULL DEFAULT 0,
    ubicacionid integer NOT NULL DEFAULT 0,
    mesesdepreciacion integer NOT NULL DEFAULT 0,
    valorresidual numeric NOT NULL DEFAULT 0,
    depreciable boolean NOT NULL DEFAULT true,
    depreciacionmes numeric NOT NULL DEFAULT 0,
    asignadoa text,
    responsable text,
    metododepreciacionid integer NOT NULL DEFAULT 1,
    valorenlibros numeric NOT NULL DEFAULT 0,
    depr_acum_anios numeric NOT NULL DEFAULT 0,
    depr_acum_meses numeric NOT NULL DEFAULT 0,
    monedaid text,
    estado text,
    departamentoid integer NOT NULL DEFAULT 0,
    tasadepreciacion numeric NOT NULL DEFAULT 0,
    claseid integer NOT NULL DEFAULT 0,
    subclaseid integer NOT NULL DEFAULT 0,
    fechaposteo date NOT NULL DEFAULT current_date,
    partidaingreso integer NOT NULL DEFAULT 0,
    sucursal text,
    depreciaciontokenid integer NOT NULL DEFAULT 0,
    statusid integer NOT NULL DEFAULT 1,
    valormercado numeric NOT NULL DEFAULT 0,
    fechahoraposteo timestamp NOT NULL DEFAULT now(),
    usuarioposteo text
);

CREATE TABLE activos.tomainventario (
    id serial PRIMARY KEY,
    fecha date NOT NULL DEFAULT current_date,
    claseid integer NOT NULL DEFAULT 0,
    sucursal text NOT NULL,
    departamentoid integer NOT NULL DEFAULT 0,
    ubicacionid integer NOT NULL DEFAULT 0,
    observaciones text,
    estado text NOT NULL DEFAULT 'ABIERTA',
    responsable text
);

CREATE TABLE activos.tomainventariodetalle (
    id serial PRIMARY KEY,
    toma_id integer NOT NULL REFERENCES activos.tomainventario (id),
    activo_id integer NOT NULL REFERENCES activos.activos (id),
    estado_id integer NOT NULL REFERENCES activos.estados (id),
    observaciones text,
    encontrado boolean NOT NULL DEFAULT true,
    encontrado_con_handheld boolean NOT NULL DEFAULT true,
    fecha timestamp NOT NULL DEFAULT now(),
    UNIQUE (toma_id, activo_id)
);

-- ---------------------------------------------------------------------------------------------
-- Physical count (frmTomadeInventario).

-- The products a count expects, with the stock, what was counted, the difference and where the
-- product is kept.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_toma_inventario(p_numerotomainventario text, p_sucursal text)
RETURNS TABLE (codigoproducto text, inventario integer, cantidadleida integer, diferencia integer,
               ubicacion text, oem text, descripcion text) AS $$
    SELECT d.codigoproducto, d.inventario, d.cantidadleida, d.cantidadleida - d.inventario,
           coalesce(i.estante, ''), p.oem, p.descripcion
      FROM public.tomainventariodetalle d
      LEFT JOIN public.inventario i ON i.codigoproducto = d.codigoproducto AND i.sucursal = d.sucursal
      LEFT JOIN public.producto p ON p.codigoproducto = d.codigoproducto
     WHERE d.numerotomainventario = p_numerotomainventario AND d.sucursal = p_sucursal
     ORDER BY 5, 1;
$$ LANGUAGE sql;

-- Sets the quantity counted of a product of the count: the form sends the product's whole count
-- (scan and save alike), so a scan followed by a save stores the true count.
CREATE FUNCTION pocketpc.sp_update_toma_inventario_detalle(p_numerotomainventario text, p_sucursal text,
    p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
    WITH u AS (UPDATE public.tomainventariodetalle SET cantidadleida = p_cantidad
                WHERE numerotomainventario = p_numerotomainventario AND sucursal = p_sucursal
                  AND codigoproducto = p_codigoproducto RETURNING 1)
    SELECT count(*) > 0 FROM u;
$$ LANGUAGE sql;

-- Adds a quantity (negative to subtract) to a product found outside the count's list, creating its
-- row the first time.
CREATE FUNCTION pocketpc.sp_insert_update_toma_inventario_detalle_otros_productos(p_numerotomainventario text,
    p_sucursal text, p_codigoproducto text, p_cantidad integer)
RETURNS boolean AS $$
    INSERT INTO public.tomainventariodetalle_otros_productos_encontrados AS o
           (numerotomainventario, sucursal, codigoproducto, cantidad)
    VALUES (p_numerotomainventario, p_sucursal, p_codigoproducto, p_cantidad)
    ON CONFLICT (numerotomainventario, sucursal, codigoproducto) DO UPDATE SET cantidad = o.cantidad + EXCLUDED.cantidad;
    SELECT true;
$$ LANGUAGE sql;

-- Forgets every product found outside the count's list, before the form writes them again.
CREATE FUNCTION pocketpc.sp_delete_toma_inventario_otros_productos(p_numerotomainventario text, p_sucursal text)
RETURNS boolean AS $$
    DELETE FROM public.tomainventariodetalle_otros_productos_encontrados
     WHERE numerotomainventario = p_numerotomainventario AND sucursal = p_sucursal;
    SELECT true;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Storing goods on shelves and supervising it.

-- Today on the server.
CREATE FUNCTION pocketpc.sp_devuelve_fecha_actual()
RETURNS date AS $$
    SELECT current_date;
$$ LANGUAGE sql;

-- The products of a document to store: a transfer as the branch received it, a purchase, or the
-- branch's bag of a day (its number is the day, dd/mm/yyyy).
CREATE FUNCTION pocketpc.ft_productos_documento_a_guardar(p_tipodocumento text, p_numerodocumento text, p_sucursal text)
RETURNS TABLE (codigoproducto text) AS $$
    SELECT d.codigoproducto
      FROM pocketpc.recibo_mercaderias r JOIN pocketpc.recibo_detalle_mercaderias d ON d.reciboid = r.reciboid
     WHERE p_tipodocumento = 'TRANSFERENCIA' AND r.numero_transferencia = p_numerodocumento AND r.sucursal = p_sucursal
       AND d.cantidad_leida + d.cantidad_adicional > 0
    UNION
    SELECT d.codigoproducto FROM public.comprasdetalle d
     WHERE p_tipodocumento = 'COMPRA' AND d.numerocompra = p_numerodocumento
    UNION
    SELECT b.codigoproducto FROM pocketpc.bolson_productos b
     WHERE p_tipodocumento = 'BOLSON' AND b.sucursal = p_sucursal AND to_char(b.fecha, 'DD/MM/YYYY') = p_numerodocumento;
$$ LANGUAGE sql;

-- The type and number under which a document is stored: the bag by its day, a purchase without
-- its "COM$$" mark.
CREATE FUNCTION pocketpc.ft_documento_a_guardar(p_numerodocumento text, p_revisar_bolson boolean, p_fecha_bolson date,
    p_es_compra boolean, OUT tipodocumento text, OUT numerodocumento text) AS $f$
    SELECT CASE WHEN p_revisar_bolson THEN 'BOLSON' WHEN p_es_compra THEN 'COMPRA' ELSE 'TRANSFERENCIA' END,
           CASE WHEN p_revisar_bolson THEN to_char(p_fecha_bolson, 'DD/MM/YYYY') ELSE replace(trim(p_numerodocumento), 'COM$$', '') END;
$f$ LANGUAGE sql;

-- The list to store: each product of the document with its shelf (where it was stored, or where
-- the system keeps it) and whether it is stored. The bag also brings back the products that the
-- employee stored and that failed supervision that day, to be stored again.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_a_guardar_v3(p_numerodocumento text, p_sucursal text,
    p_revisar_bolson boolean, p_fecha_bolson date, p_codigoempleado text, p_es_compra boolean)
RETURNS TABLE (codigoproducto text, ubicacion text, guardado_texto text, tipodocumento text, numerodocumento text,
               descripcion text, guardado boolean) AS $$
    WITH doc AS (SELECT * FROM pocketpc.ft_documento_a_guardar(p_numerodocumento, p_revisar_bolson, p_fecha_bolson, p_es_compra)),
    lineas AS (
        SELECT doc.tipodocumento, doc.numerodocumento, l.codigoproducto
          FROM doc, pocketpc.ft_productos_documento_a_guardar(doc.tipodocumento, doc.numerodocumento, p_sucursal) l
        UNION
        SELECT g.tipodocumento, g.numerodocumento, g.codigoproducto FROM pocketpc.guardado_mercaderia g
         WHERE p_revisar_bolson AND g.sucursal = p_sucursal AND g.codigoempleado_guardo = p_codigoempleado
           AND g.supervisado AND g.resultado_supervision = 0 AND NOT g.guardado AND g.fecha_supervision::date = p_fecha_bolson)
    SELECT l.codigoproducto,
           CASE WHEN g.guardado THEN g.ubicacion_guardado ELSE coalesce(i.estante, '') END,
           CASE WHEN g.guardado THEN 'Si' ELSE 'No' END,
           l.tipodocumento, l.numerodocumento, p.descripcion, coalesce(g.guardado, false)
      FROM lineas l
      LEFT JOIN pocketpc.guardado_mercaderia g ON g.sucursal = p_sucursal AND g.tipodocumento = l.tipodocumento
            AND g.numerodocumento = l.numerodocumento AND g.codigoproducto = l.codigoproducto
      LEFT JOIN public.inventario i ON i.codigoproducto = l.codigoproducto AND i.sucursal = p_sucursal
      LEFT JOIN public.producto p ON p.codigoproducto = l.codigoproducto
     ORDER BY 1, 4, 5;
$$ LANGUAGE sql;

-- Puts a product of a document on a shelf: the shelf becomes the product's location at the
-- branch, the product is stored in the document (in the bag, also where it had failed
-- supervision), and the move is logged.
CREATE FUNCTION pocketpc.sp_actualizar_ubicacion_registrar_log(p_codigoproducto text, p_codigoempleado text,
    p_ubicacion_nueva text, p_sucursal text, p_numerodocumento text, p_tipodocumento text,
    p_revisar_bolson boolean, p_fecha_bolson date)
RETURNS boolean AS $$
DECLARE
    v_estante text := coalesce((SELECT estante FROM pocketpc.ubicaciones
                                 WHERE sucursal = p_sucursal AND upper(estante) = upper(trim(p_ubicacion_nueva))),
                               upper(trim(p_ubicacion_nueva)));
    v_anterior text := (SELECT estante FROM public.inventario WHERE codigoproducto = p_codigoproducto AND sucursal = p_sucursal);
BEGIN
    INSERT INTO public.inventario AS i (codigoproducto, sucursal, estante) VALUES (p_codigoproducto, p_sucursal, v_estante)
    ON CONFLICT (codigoproducto, sucursal) DO UPDATE SET estante = EXCLUDED.estante;

    INSERT INTO pocketpc.guardado_mercaderia AS g (sucursal, tipodocumento, numerodocumento, codigoproducto, guardado,
                                                   ubicacion_guardado, codigoempleado_guardo, fecha_guardado)
    VALUES (p_sucursal, p_tipodocumento, p_numerodocumento, p_codigoproducto, true, v_estante, p_codigoempleado, now())
    ON CONFLICT (sucursal, tipodocumento, numerodocumento, codigoproducto) DO UPDATE
       SET guardado = true, ubicacion_guardado = EXCLUDED.ubicacion_guardado, codigoempleado_guardo = EXCLUDED.codigoempleado_guardo,
           fecha_guardado = now(), supervisado = false, resultado_supervision = NULL;

    IF p_revisar_bolson THEN
        UPDATE pocketpc.guardado_mercaderia
           SET guardado = true, ubicacion_guardado = v_estante, fecha_guardado = now(), supervisado = false, resultado_supervision = NULL
         WHERE sucursal = p_sucursal AND codigoproducto = p_codigoproducto AND codigoempleado_guardo = p_codigoempleado
           AND supervisado AND resultado_supervision = 0 AND NOT guardado AND fecha_supervision::date = p_fecha_bolson;
    END IF;

    INSERT INTO pocketpc.guardado_mercaderia_log (sucursal, codigoproducto, ubicacion_anterior, ubicacion, codigoempleado,
                                                  tipodocumento, numerodocumento)
    VALUES (p_sucursal, p_codigoproducto, v_anterior, v_estante, p_codigoempleado, p_tipodocumento, p_numerodocumento);
    RETURN true;
END $$ LANGUAGE plpgsql;

-- Whether every product of the document is stored.
CREATE FUNCTION pocketpc.sp_revisar_productos_guardados_completamente(p_numerodocumento text, p_tipodocumento text, p_sucursal text)
RETURNS boolean AS $$
    SELECT NOT EXISTS (
        SELECT 1 FROM pocketpc.ft_productos_documento_a_guardar(p_tipodocumento, p_numerodocumento, p_sucursal) l
         WHERE NOT EXISTS (SELECT 1 FROM pocketpc.guardado_mercaderia g
                            WHERE g.sucursal = p_sucursal AND g.tipodocumento = p_tipodocumento
                              AND g.numerodocumento = p_numerodocumento AND g.codigoproducto = l.codigoproducto AND g.guardado));
$$ LANGUAGE sql;

-- The products of a document to supervise: the branch's share (public.sucursales) of those
-- stored, the ones already supervised first, then a fixed pick per product. ubicacion_anterior is
-- where the system has the product before this supervision, which the supervisor's reading is
-- compared with.
CREATE FUNCTION pocketpc.sp_devuelve_detalle_productos_a_supervisar_v3(p_numerodocumento text, p_sucursal text,
    p_revisar_bolson boolean, p_fecha_bolson date, p_es_compra boolean)
RETURNS TABLE (codigoproducto text, ubicacion_guardado text, supervisado_texto text, tipodocumento text,
               numerodocumento text, descripcion text, supervisado boolean, ubicacion_anterior text) AS $$
    WITH doc AS (SELECT * FROM pocketpc.ft_documento_a_guardar(p_numerodocumento, p_revisar_bolson, p_fecha_bolson, p_es_compra)),
    guardados AS (
        SELECT g.*, row_number() OVER (ORDER BY g.supervisado DESC, md5(g.codigoproducto)) AS orden, count(*) OVER () AS total
          FROM pocketpc.guardado_mercaderia g JOIN doc ON g.tipodocumento = doc.tipodocumento AND g.numerodocumento = doc.numerodocumento
         WHERE g.sucursal = p_sucursal AND g.ubicacion_guardado IS NOT NULL)
    SELECT g.codigoproducto, g.ubicacion_guardado, CASE WHEN g.supervisado THEN 'Si' ELSE 'No' END, g.tipodocumento,
           g.numerodocumento, p.descripcion, g.supervisado, coalesce(i.estante, '')
      FROM guardados g
      LEFT JOIN public.inventario i ON i.codigoproducto = g.codigoproducto AND i.sucursal = g.sucursal
      LEFT JOIN public.producto p ON p.codigoproducto = g.codigoproducto
     WHERE g.orden <= ceil(g.total * coalesce((SELECT s.porcentaje_revision_guardado_producto FROM public.sucursales s
                                                WHERE s.sucursal = p_sucursal), 100) / 100.0)
     ORDER BY 1;
$$ LANGUAGE sql;

-- Records a supervision of a stored product of a document (resultado 1 OK, 0 failed: the product
-- must be stored again). False when the product is not stored in that document.
CREATE FUNCTION pocketpc.sp_supervisar_ubicacion_registrar_log_v2(p_codigoproducto text, p_codigoempleado text,
    p_sucursal text, p_numerodocumento text, p_tipodocumento text, p_resultado_supervision integer,
    p_ubicacion_supervision text, p_revisar_bolson boolean, p_fecha_bolson date, p_es_compra boolean)
RETURNS boolean AS $$
BEGIN
    UPDATE pocketpc.guardado_mercaderia
       SET supervisado = true, resultado_supervision = p_resultado_supervision, ubicacion_supervision = p_ubicacion_supervision,
           codigoempleado_superviso = p_codigoempleado, fecha_supervision = now(),
           guardado = guardado AND p_resultado_supervision <> 0
     WHERE sucursal = p_sucursal AND tipodocumento = p_tipodocumento AND numerodocumento = p_numerodocumento
       AND codigoproducto = p_codigoproducto AND ubicacion_guardado IS NOT NULL;
    IF NOT FOUND THEN
        RETURN false;
    END IF;
    INSERT INTO pocketpc.supervision_guardado_log (sucursal, codigoproducto, tipodocumento, numerodocumento, resultado,
                                                   ubicacion, codigoempleado)
    VALUES (p_sucursal, p_codigoproducto, p_tipodocumento, p_numerodocumento, p_resultado_supervision,
            p_ubicacion_supervision, p_codigoempleado);
    RETURN true;
END $$ LANGUAGE plpgsql;

-- A product's location history at the branch, newest first: each time it was stored, in which
-- document, on which shelf and by whom.
CREATE FUNCTION pocketpc.ft_devuelve_historial_guardado_producto(p_sucursal text, p_codigoproducto text)
RETURNS TABLE (fecha timestamp, accion text, ubicacion text, empleado text) AS $$
    SELECT l.fecha, initcap(l.tipodocumento) || ' ' || l.numerodocumento, l.ubicacion,
           coalesce(concat_ws(' ', e.primernombre, e.primerapellido), l.codigoempleado)
      FROM pocketpc.guardado_mercaderia_log l LEFT JOIN planilla.empleados e ON e.codigoempleado = l.codigoempleado
     WHERE l.sucursal = p_sucursal AND l.codigoproducto = p_codigoproducto
     ORDER BY l.fecha DESC, l.id DESC;
$$ LANGUAGE sql;

-- ---------------------------------------------------------------------------------------------
-- Fixed-asset counts (frmTomaInventarioActivo).

CREATE FUNCTION activos.ft_cargar_estados_activo()
RETURNS TABLE (id integer, descripcion text) AS $$
    SELECT e.id, e.descripcion FROM activos.estados e ORDER BY e.id;
$$ LANGUAGE sql;

-- An asset count: id, date, class, branch, department, location, remarks, state, responsible.
CREATE FUNCTION activos.ft_recupera_datos_clase_toma_inventario(p_toma_id integer)
RETURNS SETOF activos.tomainventario AS $$
    SELECT * FROM activos.tomainventario WHERE id = p_toma_id;
$$ LANGUAGE sql;

-- An asset by its code, every column in the order Activo_Inventario reads them.
CREATE FUNCTION activos.ft_recuperar_registro_activo_inventario(p_codigo text)
RETURNS SETOF activos.activos AS $$
    SELECT * FROM activos.activos WHERE upper(codigo) = upper(trim(p_codigo));
$$ LANGUAGE sql;

-- Records an asset found by a count, in the state it was found in; reading it again in the same
-- count updates the finding.
CREATE FUNCTION activos.ft_insert_detalle_toma_inventario(p_codigo text, ptoma_id integer, pestado_id integer,
    pobservaciones text, pencontrado boolean, pencontrado_con_handheld boolean)
RETURNS boolean AS $$
DECLARE
    v_activo integer := (SELECT id FROM activos.activos WHERE upper(codigo) = upper(trim(p_codigo)));
BEGIN
    IF v_activo IS NULL THEN
        RAISE EXCEPTION 'El activo % no existe', p_codigo;
    END IF;
    INSERT INTO activos.tomainventariodetalle AS d (toma_id, activo_id, estado_id, observaciones, encontrado, encontrado_con_handheld)
    VALUES (ptoma_id, v_activo, pestado_id, pobservaciones, pencontrado, pencontrado_con_handheld)
    ON CONFLICT (toma_id, activo_id) DO UPDATE
       SET estado_id = EXCLUDED.estado_id, observaciones = EXCLUDED.observaciones, encontrado = EXCLUDED.encontrado,
           encontrado_con_handheld = EXCLUDED.encontrado_con_handheld, fecha = now();
    RETURN true;
END $$ LANGUAGE plpgsql;
