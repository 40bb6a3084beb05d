-- Wholesale and box seed. Orders PM-1001..PM-1006 of branch 80, each request in its own state:
-- 8001 to pick (with a delay started), 8002 picked, to recheck, 8003 and 8004 rechecked, packing
-- (box 8301 holds products, box 8302 is empty; box 8311 nearly holds order 8004), 8005 new, 8006
-- being picked. Real transfers of branch 01: T01-7001 with boxes 8401 and 8402 (empty), T01-7002
-- and T01-7003 to pack; master guide 901 was sent to 02 with master box 8510 (boxes 8501, 8502)
-- and box 8503; 902 is branch 02's; 903 was received at 02; 904 is being built with box 8542;
-- master box 8540 nests boxes 8541 and 8543; 8545 is an empty master box; 8520 goes to 80; 8550
-- waits for a guide.
INSERT INTO mayoreo.pedidos (pedidoid, estadopedido, cuentacredito, nombrecliente, direccion, telefonos, codigovendedor, sucursal, pedido_generado)
SELECT 'PM-100' || n, 'GENERADO', 'CC-0' || n, 'REPUESTOS DEL NORTE ' || n, 'Col. Centro', '2222-800' || n, 'V-01', '80', true
  FROM generate_series(1, 6) n;
INSERT INTO mayoreo.pedidosdetalle (pedidoid, codigoproducto, cantidad, cantidad_enviada_a_bodega)
SELECT 'PM-100' || n, p.codigoproducto, p.cantidad, p.cantidad
  FROM generate_series(1, 6) n, (VALUES ('P-0001', 5), ('P-0002', 3), ('P-0004', 10)) p (codigoproducto, cantidad);

INSERT INTO pocketpc.solicitudes (solicitudid, sucursal, numerodocumento, tipodocumento, estado_solicitud, usuario,
                                  codigoempleado_solicitante, solicitud_recoleccion_terminado, solicitud_rechequeo_terminado,
                                  solicitud_demora_iniciada, codigoempleado_trabajo_solicitud)
VALUES (8001, '80', 'PM-1001', 2, 2, 'postgres', '8001', false, false, true, '8001'),
       (8002, '80', 'PM-1002', 2, 2, 'postgres', '8001', true, false, false, '8001'),
       (8003, '80', 'PM-1003', 2, 2, 'postgres', '8001', true, true, false, '8001'),
       (8004, '80', 'PM-1004', 2, 2, 'postgres', '8001', true, true, false, '8001'),
       (8005, '80', 'PM-1005', 2, 1, 'postgres', '8001', false, false, false, NULL),
       (8006, '80', 'PM-1006', 2, 2, 'postgres', '8001', false, false, false, '8001');
INSERT INTO pocketpc.solicitudes_detalle (solicituddetalleid, solicitudid, codigoproducto, cantidad, cantidad_encontrada, cantidad_rechequeo)
SELECT s * 10 + l, s, p.codigoproducto, p.cantidad,
       CASE WHEN s = 8002 AND p.codigoproducto = 'P-0002' THEN 2 WHEN s BETWEEN 8002 AND 8004 THEN p.cantidad ELSE 0 END,
       CASE WHEN s IN (8003, 8004) THEN p.cantidad ELSE 0 END
  FROM generate_series(8001, 8006) s, (VALUES (1, 'P-0001', 5), (2, 'P-0002', 3), (3, 'P-0004', 10)) p (l, codigoproducto, cantidad);
INSERT INTO pocketpc.recolecciones (solicitudid, codigoempleado, solicitud_recoleccion_iniciada, solicitud_recoleccion_terminada)
VALUES (8001, '8001', true, false), (8006, '8001', true, false);

INSERT INTO pocketpc.solicitudes_empaque_cajas (cajaid, solicitudid, orden_numerico_caja, sucursal, creado_por)
VALUES ('8301', 8003, 1, '80', '8001'), ('8302', 8003, 2, '80', '8001'), ('8311', 8004, 1, '80', '8001');
INSERT INTO pocketpc.solicitudes_empaque_cajas_detalle (cajaid, codigoproducto, cantidad)
VALUES ('8301', 'P-0001', 5), ('8301', 'P-0002', 1), ('8311', 'P-0001', 4);

-- Real transfers of branch 01, one row per branch, their lines under the origin's row.
INSERT INTO public.transferencias (numerotransferencia, sucursal, origen, destino, tipo, numerorequisicion, usuario, empacada)
SELECT t.numero, s.sucursal, '01', t.destino, 1, 0, 'postgres', false
  FROM (VALUES ('T01-7001', '02'), ('T01-7002', '02'), ('T01-7003', '02'), ('T01-7004', '02'), ('T01-7005', '02'),
               ('T01-7006', '80'), ('T01-7007', '02'), ('T01-7009', '02')) t (numero, destino),
       LATERAL (VALUES ('01'), (t.destino)) s (sucursal);
INSERT INTO public.transferenciasdetalle (numerotransferencia, sucursal, codigoproducto, cantidad)
VALUES ('T01-7001', '01', 'P-0001', 4), ('T01-7001', '01', 'P-0004', 6),
       ('T01-7002', '01', 'P-0002', 2), ('T01-7002', '01', 'P-0005', 1),
       ('T01-7003', '01', 'P-0001', 1),
       ('T01-7004', '01', 'P-0006', 1), ('T01-7004', '01', 'P-0001', 2), ('T01-7005', '01', 'P-0004', 3),
       ('T01-7006', '01', 'P-0004', 2), ('T01-7007', '01', 'P-0003', 3), ('T01-7009', '01', 'P-0001', 1);

INSERT INTO seguimiento_requisiciones.proveedores_transporte (id_proveedor, nombre)
VALUES (1, 'TRANSPORTES RAPIDOS'), (2, 'CARGA EXPRESS');
INSERT INTO seguimiento_requisiciones.guias_maestras (id_guia, sucursal_origen, sucursal_destino, codigoempleado, id_proveedor,
                                                      codigoempleado_envia, fecha_envio, recibida, fecha_recibida)
VALUES (901, '01', '02', '0001', 1, '0001', now(), false, NULL),
       (902, '02', '01', '0002', NULL, NULL, NULL, false, NULL),
       (903, '01', '02', '0001', 2, '0001', now() - interval '2 days', true, now() - interval '1 day'),
       (904, '01', '02', '0001', NULL, NULL, NULL, false, NULL);

INSERT INTO pocketpc.cajas (caja_id, numerotransferencia, orden_numerico_caja, sucursal_origen, sucursal_destino, caja_padre_id, id_guia, creado_por, recibida)
VALUES (8401, 'T01-7001', 1, '01', '02', NULL, NULL, '0001', false),
       (8402, 'T01-7001', 2, '01', '02', NULL, NULL, '0001', false),
       (8510, NULL, 8510, '01', NULL, NULL, 901, '0001', false),
       (8501, 'T01-7004', 1, '01', '02', 8510, NULL, '0001', false),
       (8502, 'T01-7004', 2, '01', '02', 8510, NULL, '0001', false),
       (8503, 'T01-7005', 1, '01', '02', NULL, 901, '0001', false),
       (8520, 'T01-7006', 1, '01', '80', NULL, NULL, '0001', false),
       (8530, 'T01-7007', 9, '01', '02', NULL, 903, '0001', true),
       (8540, NULL, 8540, '01', NULL, NULL, NULL, '0001', false),
       (8541, 'T01-7007', 1, '01', '02', 8540, NULL, '0001', false),
       (8543, NULL, 8543, '01', NULL, 8540, NULL, '0001', false),
       (8542, 'T01-7007', 2, '01', '02', NULL, 904, '0001', false),
       (8544, 'T01-7007', 3, '01', '02', NULL, NULL, '0001', false),
       (8545, NULL, 8545, '01', NULL, NULL, NULL, '0001', false),
       (8550, 'T01-7009', 1, '01', '02', NULL, NULL, '0001', false);
INSERT INTO pocketpc.cajas_detalle (caja_id, codigoproducto, cantidad, sucursal, codigoempleado)
VALUES (8401, 'P-0001', 4, '01', '0001'), (8501, 'P-0006', 1, '01', '0001'), (8502, 'P-0001', 2, '01', '0001'),
       (8503, 'P-0004', 3, '01', '0001'), (8520, 'P-0004', 2, '01', '0001'), (8530, 'P-0003', 1, '01', '0001'),
       (8541, 'P-0003', 1, '01', '0001'), (8542, 'P-0003', 1, '01', '0001'), (8544, 'P-0003', 1, '01', '0001'),
       (8550, 'P-0001', 1, '01', '0001');

-- Boxes and guides created from now on get ids above the seeded ones.
ALTER SEQUENCE pocketpc.solicitudes_empaque_cajas_cajaid_seq RESTART WITH 10001;
ALTER SEQUENCE seguimiento_requisiciones.guias_maestras_id_guia_seq RESTART WITH 1001;
ALTER SEQUENCE seguimiento_requisiciones.proveedores_transporte_id_proveedor_seq RESTART WITH 3;
