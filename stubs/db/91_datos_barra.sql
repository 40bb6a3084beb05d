-- Seed of the requisition bar: requisitions asked of branch 01, and requests of each kind that
-- working a local order branches on.

-- 5001 and 5002 are open (5002 a restock without a reason), 5003 is closed and 5004 void, so
-- neither of those two is listed.
INSERT INTO public.requisiciones (numerorequisicion, codigosolicitante, codigojefe, fechasolicitada, sucursalsolicitante,
                                  sucursalsolicitada, estado, observaciones, es_resurtido, nula, razon, es_para_surtir)
VALUES (5001, '0002', '0002', now() - interval '2 hours', '02', '01', 1, 'Para mostrador', false, false, 'Falta de existencia', true),
       (5002, '0002', '0002', now() - interval '1 hour', '02', '01', 1, NULL, true, false, NULL, true),
       (5003, '0002', '0002', now() - interval '3 days', '02', '01', 3, NULL, false, false, 'Cerrada', true),
       (5004, '0002', '0002', now() - interval '2 days', '02', '01', 1, NULL, false, true, 'Anulada', true);
INSERT INTO public.requisicionesdetalle (numerorequisicion, codigoproducto, cantidad)
VALUES (5001, 'P-0001', 4), (5001, 'P-0004', 10), (5002, 'P-0002', 2);

-- Requests: 5001 a loan to a technician, 5002 an invoice of branch 01, 5003 an invoice tied to
-- a work order, 5004 a wholesale order of branch 80, 5005 a closed one (not listed).
INSERT INTO pocketpc.solicitudes (solicitudid, fechahora, sucursal, numerodocumento, tipodocumento, estado_solicitud, usuario,
                                  codigoempleado_solicitante, es_solicitud_de_empaque, ordentrabajoid, factura_asociada_ot)
VALUES (5001, now() - interval '50 minutes', '01', 'PR-5001', 1, 1, 'postgres', '0005', false, NULL, false),
       (5002, now() - interval '40 minutes', '01', 'FA-5002', 2, 1, 'postgres', '0002', false, NULL, false),
       (5003, now() - interval '30 minutes', '01', 'FA-5003', 2, 1, 'postgres', '0005', false, 7001, true),
       (5004, now() - interval '20 minutes', '80', 'PD-5004', 2, 1, 'postgres', '8001', false, NULL, false),
       (5005, now() - interval '1 day', '01', 'FA-5005', 2, 3, 'postgres', '0002', false, NULL, false);
INSERT INTO pocketpc.solicitudes_detalle (solicitudid, codigoproducto, cantidad)
VALUES (5001, 'P-0004', 2), (5002, 'P-0001', 1), (5002, 'P-0002', 2), (5003, 'P-0005', 1), (5004, 'P-0001', 10),
       (5005, 'P-0003', 1);
