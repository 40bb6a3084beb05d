-- Seed for data capture and the product queries (issues D and E), on top of 90_datos.sql.

-- A product with no barcode, on the shelf of P-0004 in 01.
INSERT INTO public.producto (codigoproducto, oem, descripcion, marca)
VALUES ('P-0101', 'OEM-1101', 'SENSOR DE OXIGENO', 'DENSO');
INSERT INTO public.inventario (codigoproducto, sucursal, estante, cantidad, minimo, cantidad_exhibicion)
VALUES ('P-0101', '01', 'B-01-01', 7, 1, 0);

-- A second barcode shared by two products.
INSERT INTO public.productos_codigobarra (codigoproducto, codigobarra, cantidad)
VALUES ('P-0005', '7501000000888', 1), ('P-0006', '7501000000888', 1);

-- Retail prices before tax.
INSERT INTO public.producto_precios (codigoproducto, sucursal, preciodetalle)
VALUES ('P-0001', '01', 100), ('P-0002', '01', 450), ('P-0003', '01', 380), ('P-0004', '01', 85.5),
       ('P-0005', '01', 1200), ('P-0006', '01', 2100), ('P-0101', '01', 950), ('P-0001', '02', 105);

-- A pro forma purchase PF-100 of supplier PRV-01, and a real purchase (document F-200) of PRV-02.
INSERT INTO public.compras_p (numerodocumento, codigoproveedor, web_fila_actual) VALUES ('PF-100', 'PRV-01', 1);
INSERT INTO public.comprasdetalle_p (numerodocumento, codigoproveedor, codigoproducto, oem)
VALUES ('PF-100', 'PRV-01', 'P-0001', 'OEM-1001'), ('PF-100', 'PRV-01', 'P-0004', 'OEM-1004');
INSERT INTO public.compras (numerocompra, numerodocumento, codigoproveedor, web_fila_actual) VALUES ('C-200', 'F-200', 'PRV-02', 1);
INSERT INTO public.comprasdetalle (numerocompra, codigoproducto, oem)
VALUES ('C-200', 'P-0005', 'OEM-1005'), ('C-200', 'P-0006', 'OEM-1006');

-- Transfers, a row for each end and the lines under the origin's: T-3501 takes 5 P-0001 from 01
-- to 80 and is not received; T-3502 takes 10 P-0004 from 01 to 02, received there; T-3503 brings
-- 20 P-0004 from 80 to 01, received at 01.
INSERT INTO public.transferencias (numerotransferencia, sucursal, fecha, origen, destino, tipo, usuario,
                                   transferencia_recibida, numero_recibo_mercaderia)
VALUES ('T-3501', '01', '2024-03-02 11:00', '01', '80', 1, '0001', false, NULL),
       ('T-3501', '80', '2024-03-02 11:00', '01', '80', 2, '0001', false, NULL),
       ('T-3502', '01', '2024-03-02 15:00', '01', '02', 1, '0001', true, 3502),
       ('T-3502', '02', '2024-03-02 15:00', '01', '02', 2, '0001', true, 3502),
       ('T-3503', '80', '2024-03-05 10:00', '80', '01', 1, '8001', true, 3503),
       ('T-3503', '01', '2024-03-05 10:00', '80', '01', 2, '8001', true, 3503);
INSERT INTO public.transferenciasdetalle (numerotransferencia, sucursal, codigoproducto, cantidad)
VALUES ('T-3501', '01', 'P-0001', 5), ('T-3502', '01', 'P-0004', 10), ('T-3503', '80', 'P-0004', 20);
INSERT INTO pocketpc.recibo_mercaderias (reciboid, numero_transferencia, sucursal, codigoempleado_firma, fecha)
VALUES (3502, 'T-3502', '02', '0002', '2024-03-03 09:00'), (3503, 'T-3503', '01', '0002', '2024-03-06 09:00');
INSERT INTO pocketpc.recibo_detalle_mercaderias (reciboid, codigoproducto, cantidad_transferencia, cantidad_leida, cantidad_adicional)
VALUES (3502, 'P-0004', 10, 10, 0), (3503, 'P-0004', 20, 20, 0);

-- A count at 01 that found 3 P-0004, and a shelf change of P-0004 at 01.
INSERT INTO public.tomainventario (numerotomainventario, sucursal, fecha) VALUES ('TI-3501', '01', '2024-03-10');
INSERT INTO public.tomainventariodetalle_otros_productos_encontrados (numerotomainventario, sucursal, codigoproducto, cantidad)
VALUES ('TI-3501', '01', 'P-0004', 3);
INSERT INTO pocketpc.historial_ubicaciones (codigoproducto, sucursal, estante_anterior, estante_nuevo, codigoempleado, fecha)
VALUES ('P-0004', '01', 'B-01-02', 'B-01-01', '0001', '2024-03-12 16:00');
