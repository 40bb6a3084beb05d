-- Requisitions of branch 02 to branch 01 (the handheld's) for the requisition menu, each for one
-- job: 4501 to pick into a new pro forma; 4502 with reads saved and part of it in a pro forma;
-- 4503 with a pro forma waiting for its recheck; 4504 with a rechecked pro forma made into a real
-- transfer that is on its way and not packed; 4505 a restock to pick. The signers are 0001 and
-- 0002, who hold level 8 at branch 01 (90_datos.sql).
INSERT INTO public.requisiciones (numerorequisicion, codigosolicitante, codigojefe, fechasolicitada, sucursalsolicitante,
                                  sucursalsolicitada, estado, observaciones, es_resurtido, razon, numpedido, es_para_surtir,
                                  id_tipo_transporte)
VALUES (4501, '0005', '0002', '2024-03-04 08:15', '02', '01', 1, NULL, false, 'REPOSICION DE ESTANTES', NULL, false, 2),
       (4502, '0005', '0002', '2024-03-04 09:00', '02', '01', 1, NULL, false, 'PEDIDO DE CLIENTE', NULL, false, 1),
       (4503, '0005', '0002', '2024-03-05 10:30', '02', '01', 1, NULL, false, 'SURTIDO SEMANAL', NULL, true, 2),
       (4504, '0005', '0002', '2024-03-01 07:45', '02', '01', 2, NULL, false, 'FALTANTES DE VITRINA', NULL, true, 2),
       (4505, '0005', '0002', '2024-03-06 11:00', '02', '01', 1, NULL, true, 'VENTA EN RUTA', 'PR-77', false, 2);
INSERT INTO public.requisicionesdetalle (requisiciondetalleid, numerorequisicion, codigoproducto, cantidad, cantidad_enviada, cantidad_leida)
VALUES (4511, 4501, 'P-0001', 5, 0, 0), (4512, 4501, 'P-0004', 10, 0, 0), (4513, 4501, 'P-0005', 2, 0, 0),
       (4521, 4502, 'P-0002', 2, 0, 1), (4522, 4502, 'P-0006', 12, 0, 0),
       (4531, 4503, 'P-0001', 4, 0, 0), (4532, 4503, 'P-0004', 6, 0, 0),
       (4541, 4504, 'P-0001', 2, 2, 0),
       (4551, 4505, 'P-0004', 8, 0, 0);

INSERT INTO public.transferencias_p (numerotransferencia, sucursal, fecha, origen, destino, numerorequisicion, usuario, estado_rechequeo)
VALUES ('01-T4502', '01', '2024-03-04 09:30', '01', '02', 4502, 'P0002', 0),
       ('01-T4503', '01', '2024-03-05 11:00', '01', '02', 4503, 'P0001', 0),
       ('01-T4504', '01', '2024-03-01 08:30', '01', '02', 4504, 'P0002', 1);
INSERT INTO public.transferenciasdetalle_p (numerotransferencia, sucursal, codigoproducto, cantidad)
VALUES ('01-T4502', '01', 'P-0006', 2),
       ('01-T4503', '01', 'P-0001', 3), ('01-T4503', '01', 'P-0004', 4),
       ('01-T4504', '01', 'P-0001', 2);
INSERT INTO public.transferencias (numerotransferencia, sucursal, fecha, origen, destino, tipo, numerorequisicion, usuario,
                                   transferencia_recibida, empacada)
VALUES ('01-T4504', '01', '2024-03-01 09:00', '01', '02', 1, 4504, '0002', false, false);
