-- Seed for the inventory area: branch settings, counts, goods to store and supervise, fixed assets.

-- A supervisor of branch 01 reviews half of the stored products.
INSERT INTO public.sucursales (sucursal, porcentaje_revision_guardado_producto) VALUES ('01', 50), ('02', 100), ('80', 100);

-- Physical counts of branch 01 over P-0001..P-0004, with the stock the system had. TI-0001 has
-- already found P-0006 outside its list. Each test works on its own count.
INSERT INTO public.tomainventario (numerotomainventario, sucursal, fecha, codigoproducto, codigoproducto_f)
VALUES ('TI-0001', '01', current_date, 'P-0001', 'P-0004'), ('TI-0002', '01', current_date, 'P-0001', 'P-0004'),
       ('TI-0003', '01', current_date, 'P-0001', 'P-0004');
INSERT INTO public.tomainventariodetalle (numerotomainventario, sucursal, codigoproducto, inventario, cantidadleida)
SELECT t.n, '01', i.codigoproducto, i.cantidad, CASE WHEN t.n = 'TI-0003' THEN 5 ELSE 0 END
  FROM (VALUES ('TI-0001'), ('TI-0002'), ('TI-0003')) t (n)
  JOIN public.inventario i ON i.sucursal = '01' AND i.codigoproducto BETWEEN 'P-0001' AND 'P-0004';
INSERT INTO public.tomainventariodetalle_otros_productos_encontrados (numerotomainventario, sucursal, codigoproducto, cantidad)
VALUES ('TI-0001', '01', 'P-0006', 1);

-- Products only storing and supervising move between shelves, so no other job sees them move.
INSERT INTO public.producto (codigoproducto, oem, descripcion, marca)
VALUES ('P-9301', 'OEM-9301', 'BOMBA DE AGUA', 'AISIN'), ('P-9302', 'OEM-9302', 'TERMOSTATO', 'GATES'),
       ('P-9303', 'OEM-9303', 'RADIADOR', 'DENSO'), ('P-9304', 'OEM-9304', 'KIT DE CLUTCH', 'EXEDY'),
       ('P-9305', 'OEM-9305', 'FILTRO DE AIRE', 'MANN'), ('P-9306', 'OEM-9306', 'SENSOR DE OXIGENO', 'BOSCH');
INSERT INTO public.inventario (codigoproducto, sucursal, estante, cantidad)
VALUES ('P-9301', '01', 'A-01-01', 6), ('P-9302', '01', 'A-02-01', 9), ('P-9303', '01', 'D-01-01', 3),
       ('P-9304', '01', 'D-01-01', 4), ('P-9305', '01', 'D-01-02', 12), ('P-9306', '01', 'D-01-02', 7);
INSERT INTO public.productos_codigobarra (codigoproducto, codigobarra, cantidad)
VALUES ('P-9301', '7501000093011', 1), ('P-9302', '7501000093028', 1), ('P-9303', '7501000093035', 1),
       ('P-9304', '7501000093042', 1), ('P-9305', '7501000093059', 1), ('P-9306', '7501000093066', 1);

-- Transfers from 02 received at 01: TR-930001 still to store, TR-930002 stored on D-01-01/D-01-02
-- by 0001 and waiting for supervision.
INSERT INTO public.transferencias (numerotransferencia, sucursal, origen, destino, tipo, usuario, transferencia_recibida)
VALUES ('TR-930001', '01', '02', '01', 1, '0002', true), ('TR-930002', '01', '02', '01', 1, '0002', true);
INSERT INTO pocketpc.recibo_mercaderias (reciboid, numero_transferencia, sucursal, codigoempleado_firma)
VALUES (9301, 'TR-930001', '01', '0002'), (9302, 'TR-930002', '01', '0002');
INSERT INTO pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferencia, cantidad_leida, cantidad_adicional)
VALUES (9301, 'P-9301', 2, 2, 0), (9301, 'P-9302', 3, 3, 0),
       (9302, 'P-9303', 1, 1, 0), (9302, 'P-9304', 2, 2, 0), (9302, 'P-9305', 4, 4, 0), (9302, 'P-9306', 1, 1, 0);
INSERT INTO pocketpc.guardado_mercaderia (sucursal, tipodocumento, numerodocumento, codigoproducto, guardado, ubicacion_guardado,
                                          codigoempleado_guardo, fecha_guardado)
SELECT '01', 'TRANSFERENCIA', 'TR-930002', codigoproducto, true, estante, '0001', now() - interval '1 hour'
  FROM public.inventario WHERE sucursal = '01' AND codigoproducto IN ('P-9303', 'P-9304', 'P-9305', 'P-9306');
INSERT INTO pocketpc.guardado_mercaderia_log (fecha, sucursal, codigoproducto, ubicacion_anterior, ubicacion, codigoempleado,
                                              tipodocumento, numerodocumento)
VALUES (now() - interval '30 days', '01', 'P-9303', NULL, 'B-01-01', '0002', 'COMPRA', '930000'),
       (now() - interval '1 hour', '01', 'P-9303', 'B-01-01', 'D-01-01', '0001', 'TRANSFERENCIA', 'TR-930002'),
       (now() - interval '1 hour', '01', 'P-9304', 'B-02-03', 'D-01-01', '0001', 'TRANSFERENCIA', 'TR-930002'),
       (now() - interval '1 hour', '01', 'P-9305', 'C-01-01', 'D-01-02', '0001', 'TRANSFERENCIA', 'TR-930002'),
       (now() - interval '1 hour', '01', 'P-9306', 'C-01-01', 'D-01-02', '0001', 'TRANSFERENCIA', 'TR-930002');

-- A purchase, scanned as COM$$930001.
INSERT INTO public.compras (numerocompra, numerodocumento, codigoproveedor) VALUES ('930001', 'FAC-5501', 'PROV-01');
INSERT INTO public.comprasdetalle (numerocompra, codigoproducto, oem) VALUES ('930001', 'P-9303', 'OEM-9303'), ('930001', 'P-9305', 'OEM-9305');

-- Today's bag of branch 01: loans given back.
INSERT INTO pocketpc.bolson_productos (sucursal, fecha, codigoproducto, cantidad, codigoempleado)
VALUES ('01', current_date, 'P-9306', 1, '0005'), ('01', current_date, 'P-9302', 2, '0005');

-- Fixed assets of branch 01, their states, and an open asset count with 0002 responsible.
INSERT INTO activos.estados (id, descripcion) VALUES (1, 'Uso'), (2, 'Inv. Reserva'), (3, 'Descarte');
INSERT INTO activos.activos (codigo, descripcion, proveedorid, serie, fechaingreso, valoradquisicion, mesesdepreciacion,
                             depreciacionmes, asignadoa, responsable, valorenlibros, monedaid, estado, departamentoid,
                             claseid, subclaseid, fechaposteo, sucursal, usuarioposteo)
VALUES ('AF-0001', 'Computadora portatil', 'PROV-01', 'SN-1001', '2022-02-15', 24000, 36, 666.67, '0002', '0002', 8000, 'HNL', 'Uso', 1, 1, 1, '2022-02-15', '01', 'postgres'),
       ('AF-0002', 'Escritorio metalico', 'PROV-02', 'SN-2002', '2021-06-01', 6000, 60, 100, '0001', '0002', 2400, 'HNL', 'Uso', 1, 2, 1, '2021-06-01', '01', 'postgres'),
       ('AF-0003', 'Impresora de etiquetas', 'PROV-01', 'SN-3003', '2023-01-10', 9000, 36, 250, '0001', '0002', 5000, 'HNL', 'Uso', 1, 1, 2, '2023-01-10', '01', 'postgres');
INSERT INTO activos.tomainventario (id, fecha, claseid, sucursal, departamentoid, ubicacionid, observaciones, estado, responsable)
VALUES (5, current_date, 1, '01', 1, 1, 'Toma anual de activos', 'ABIERTA', '0002');
SELECT setval('activos.tomainventario_id_seq', 5);
