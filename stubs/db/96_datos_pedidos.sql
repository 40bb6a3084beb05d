-- Seed for local orders and loans (55_pedidos.sql): reasons, employees who ask for loans with their
-- badges (public codes), and requests 1201..1209 at each step of a loan. Every job uses its own rows.

INSERT INTO pocketpc.solicitudes_razones (id_razon, descripcion, id_origen, es_especial)
VALUES (1, 'NO HAY INVENTARIO', 1, false), (2, 'PRODUCTO DAÑADO', 1, false), (3, 'VIENE EN TRANSFERENCIA', 1, true),
       (11, 'EMPLEADO NO LO REQUIERE', 2, false), (12, 'PRODUCTO NO CORRESPONDE', 2, false), (13, 'SE ENTREGA DESPUES', 2, true);

INSERT INTO planilla.empleados (codigoempleado, primernombre, primerapellido, inhabilitado, sucursal, codigopublico, fechanacimiento, sexo, puesto)
VALUES ('1201', 'Carlos', 'Rivera', false, '01', 'C1201', '1986-02-11', 'M', 'Vendedor'),
       ('1202', 'Sofia', 'Castro', false, '01', 'C1202', '1991-06-23', 'F', 'Vendedor'),
       ('1203', 'Jorge', 'Flores', false, '01', 'C1203', '1984-10-05', 'M', 'Tecnico'),
       ('1204', 'Elena', 'Ortiz', false, '01', 'C1204', '1993-03-17', 'F', 'Tecnico'),
       ('1205', 'Mario', 'Torres', false, '01', 'C1205', '1980-12-01', 'M', 'Vendedor');

-- Two products of these tests alone, whose shelves the tests move.
INSERT INTO public.producto (codigoproducto, oem, descripcion, marca)
VALUES ('P-1201', 'OEM-1201', 'JUEGO DE LLAVES MIXTAS', 'TRUPER'), ('P-1202', 'OEM-1202', 'DESARMADOR DE IMPACTO', 'TRUPER');
INSERT INTO public.inventario (codigoproducto, sucursal, estante, cantidad, minimo, cantidad_exhibicion)
VALUES ('P-1201', '01', 'B-03-01', 6, 1, 0), ('P-1202', '01', 'B-03-02', 9, 1, 0);
INSERT INTO public.productos_codigobarra (codigoproducto, codigobarra, cantidad)
VALUES ('P-1201', '7501000001201', 1), ('P-1202', '7501000001202', 1);
INSERT INTO pocketpc.ubicaciones (sucursal, estante) VALUES ('01', 'B-03-01'), ('01', 'B-03-02');

-- 1201 a loan to pick, hand out and take back; 1202 handed out and not returned; 1203 returned;
-- 1204 picked short with no reason; 1205 picked, to hand out; 1206 an invoice of branch 01;
-- 1207 an invoice tied to a work order; 1208 picked, to hand out from the bar; 1209 handed out,
-- to take back; 1210 picked, to hand out in part; 1211 a loan whose product comes by transfer.
INSERT INTO pocketpc.solicitudes (solicitudid, sucursal, numerodocumento, tipodocumento, estado_solicitud, usuario,
                                  codigoempleado_solicitante, solicitud_recoleccion_terminado, ordentrabajoid, factura_asociada_ot)
VALUES (1201, '01', 'PRE-1201', 1, 1, 'postgres', '1201', false, NULL, false),
       (1202, '01', 'PRE-1202', 1, 4, 'postgres', '1202', true, NULL, false),
       (1203, '01', 'PRE-1203', 1, 2, 'postgres', '1202', true, NULL, false),
       (1204, '01', 'PRE-1204', 1, 2, 'postgres', '1202', true, NULL, false),
       (1205, '01', 'PRE-1205', 1, 2, 'postgres', '1203', true, NULL, false),
       (1206, '01', 'FAC-1206', 2, 1, 'postgres', '0005', false, NULL, false),
       (1207, '01', 'FAC-1207', 2, 1, 'postgres', '0005', false, 77, true),
       (1208, '01', 'PRE-1208', 1, 2, 'postgres', '1204', true, NULL, false),
       (1209, '01', 'PRE-1209', 1, 4, 'postgres', '1205', true, NULL, false),
       (1210, '01', 'PRE-1210', 1, 2, 'postgres', '1203', true, NULL, false),
       (1211, '01', 'PRE-1211', 1, 1, 'postgres', '1205', false, NULL, false);
SELECT setval('pocketpc.solicitudes_solicitudid_seq', (SELECT max(solicitudid) FROM pocketpc.solicitudes));

INSERT INTO pocketpc.solicitudes_detalle (solicituddetalleid, solicitudid, codigoproducto, cantidad, cantidad_encontrada,
                                          cantidad_entregada, cantidad_devuelta)
VALUES (120101, 1201, 'P-0001', 2, 0, 0, 0), (120102, 1201, 'P-0004', 1, 0, 0, 0),
       (120201, 1202, 'P-0002', 1, 1, 1, 0),
       (120301, 1203, 'P-0005', 1, 1, 1, 1),
       (120401, 1204, 'P-0003', 2, 1, 1, 1),
       (120501, 1205, 'P-0001', 2, 2, 0, 0), (120502, 1205, 'P-0006', 1, 1, 0, 0),
       (120601, 1206, 'P-1201', 1, 0, 0, 0), (120602, 1206, 'P-0002', 2, 0, 0, 0),
       (120701, 1207, 'P-0001', 1, 0, 0, 0),
       (120801, 1208, 'P-1202', 3, 3, 0, 0),
       (120901, 1209, 'P-0001', 3, 3, 3, 0), (120902, 1209, 'P-0002', 1, 1, 1, 0),
       (121001, 1210, 'P-0001', 1, 1, 0, 0), (121002, 1210, 'P-0006', 1, 1, 0, 0),
       (121101, 1211, 'P-0003', 2, 0, 0, 0);
SELECT setval('pocketpc.solicitudes_detalle_solicituddetalleid_seq', (SELECT max(solicituddetalleid) FROM pocketpc.solicitudes_detalle));

INSERT INTO pocketpc.solicitudes_avance (solicitudid, recoleccion_completada, entrega_completada)
VALUES (1202, true, true), (1203, true, true), (1204, true, false), (1205, true, false), (1208, true, false), (1209, true, true), (1210, true, false);
