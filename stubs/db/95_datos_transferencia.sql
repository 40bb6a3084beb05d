-- Seed of the real transfer, the close of a requisition, the transfers to pack and the goods
-- receipt. Branch 02 asks branch 01 for products; 02 receives.

-- The remission-guide books of 01 and 02.
INSERT INTO cambiosfiscales.talonarios (sucursal, talonario, cajaid, cai, prefijo, rango_inicial, rango_final,
                                        fecha_limite_autorizacion, ultimo_correlativo)
VALUES ('01', 'GUIA_DE_REMISION', '', '3A1F2B-9C8D7E-6F5A4B-3C2D1E-0F9A8B-7C', '000-001-08-', 1, 5000, '2099-12-31', 120),
       ('02', 'GUIA_DE_REMISION', '', '4B2A3C-0D9E8F-7A6B5C-4D3E2F-1A0B9C-8D', '000-002-08-', 1, 5000, '2099-12-31', 0);

-- 0201 receives at 02 and signs receipts there (password clave201).
INSERT INTO planilla.empleados (codigoempleado, primernombre, primerapellido, inhabilitado, sucursal, codigopublico, fechanacimiento, puesto)
VALUES ('0201', 'Carla', 'Ramos', false, '02', 'P0201', '1991-04-12', 'Jefe de Bodega');
INSERT INTO planilla.usuarios_login (codigoempleado, pass, alias, usuario_db, nombre_corto, fecha_cambio_clave)
VALUES ('0201', 'YwBsAGEAdgBlADIAMAAxAA==', 'cramos', 'postgres', 'Carla Ramos', now());
INSERT INTO public.autorizaciones_sistema (username, nivelautorizacion, sucursal, fechainicioautorizacion)
VALUES ('0201', 8, '02', '2020-01-01');

-- A product of this seed alone, stocked at 01 and 02.
INSERT INTO public.producto (codigoproducto, oem, descripcion, marca) VALUES ('P-0901', 'OEM-1901', 'RETEN DE CIGUEÑAL', 'SKF');
INSERT INTO public.inventario (codigoproducto, sucursal, estante, cantidad) VALUES ('P-0901', '01', 'B-02-03', 15), ('P-0901', '02', 'B-01-01', 4);

-- Requisitions of 02 to 01:
-- 1101 travels in boxes, its pro forma rechecked and ready to transfer;
-- 1102 travels without boxes, its pro forma rechecked and ready to transfer (P-0003 was not
--      found, P-0002 only in part);
-- 1103 has a transfer still to pack;
-- 1104 has a packed transfer, not yet received at 02, and a line never sent;
-- 1105 travels without boxes, its pro forma rechecked, and P-0005 was not found;
-- 1106 restocks and 1107 supplies 02: neither pro forma is rechecked yet.
INSERT INTO public.requisiciones (numerorequisicion, codigosolicitante, codigojefe, sucursalsolicitante, sucursalsolicitada,
                                  estado, razon, id_tipo_transporte)
VALUES (1101, '0002', '0002', '02', '01', 1, 'Surtido de tienda 02', 2),
       (1102, '0002', '0002', '02', '01', 1, 'Reposición de tienda 02', 1),
       (1103, '0002', '0002', '02', '01', 1, 'Pedido de bujías', 2),
       (1104, '0002', '0002', '02', '01', 1, 'Reposición de frenos', 1),
       (1105, '0002', '0002', '02', '01', 1, 'Reposición de pastillas', 1);
INSERT INTO public.requisiciones (numerorequisicion, codigosolicitante, codigojefe, sucursalsolicitante, sucursalsolicitada,
                                  estado, razon, id_tipo_transporte, es_resurtido, es_para_surtir, numpedido)
VALUES (1106, '0002', '0002', '02', '01', 1, 'Resurtido', 2, true, false, 'PED-77'),
       (1107, '0002', '0002', '02', '01', 1, 'Surtido de apertura', 2, false, true, NULL);
ALTER SEQUENCE public.requisiciones_numerorequisicion_seq RESTART WITH 1201;
INSERT INTO public.requisicionesdetalle (numerorequisicion, codigoproducto, cantidad, cantidad_enviada)
VALUES (1101, 'P-0005', 2, 0), (1101, 'P-0006', 1, 0),
       (1102, 'P-0001', 5, 0), (1102, 'P-0002', 4, 0), (1102, 'P-0003', 2, 0),
       (1103, 'P-0004', 6, 6), (1103, 'P-0901', 2, 2),
       (1104, 'P-0001', 3, 3), (1104, 'P-0002', 2, 2), (1104, 'P-0006', 2, 0),
       (1105, 'P-0003', 2, 0), (1105, 'P-0005', 1, 0),
       (1106, 'P-0001', 2, 0), (1107, 'P-0002', 2, 0);

INSERT INTO public.transferencias_p (numerotransferencia, sucursal, origen, destino, numerorequisicion, usuario, estado_rechequeo)
VALUES ('T01-1101-1', '01', '01', '02', 1101, '0001', 1),
       ('T01-1102-1', '01', '01', '02', 1102, '0001', 1),
       ('T01-1105-1', '01', '01', '02', 1105, '0001', 1),
       ('T01-1106-1', '01', '01', '02', 1106, '0001', 0),
       ('T01-1107-1', '01', '01', '02', 1107, '0001', 0);
INSERT INTO public.transferenciasdetalle_p (numerotransferencia, sucursal, codigoproducto, cantidad)
VALUES ('T01-1101-1', '01', 'P-0005', 2), ('T01-1101-1', '01', 'P-0006', 1),
       ('T01-1102-1', '01', 'P-0001', 5), ('T01-1102-1', '01', 'P-0002', 3),
       ('T01-1105-1', '01', 'P-0003', 2), ('T01-1106-1', '01', 'P-0001', 2), ('T01-1107-1', '01', 'P-0002', 2);

-- Real transfers already made: each has its origin (tipo 1) and destination (tipo 2) rows.
INSERT INTO public.transferencias (numerotransferencia, sucursal, origen, destino, tipo, numerorequisicion, usuario,
                                   transferencia_recibida, empacada)
VALUES ('T01-1103-1', '01', '01', '02', 1, 1103, 'postgres', false, false),
       ('T01-1103-1', '02', '01', '02', 2, 1103, 'postgres', false, false),
       ('T01-1104-1', '01', '01', '02', 1, 1104, 'postgres', false, true),
       ('T01-1104-1', '02', '01', '02', 2, 1104, 'postgres', false, true);
INSERT INTO public.transferenciasdetalle (numerotransferencia, sucursal, codigoproducto, cantidad)
VALUES ('T01-1103-1', '01', 'P-0004', 6), ('T01-1103-1', '01', 'P-0901', 2), ('T01-1104-1', '01', 'P-0001', 3), ('T01-1104-1', '01', 'P-0002', 2);
