-- Workshop delivery seed: carts of branch 01 with the cones of technician 0005 (Luis Martinez).
-- Cart 1 waits to be delivered (work orders 101 and 102); cart 2 was delivered (work order 201),
-- and the technician has already returned one product of it.
INSERT INTO taller.carretillas (carretilla, sucursal, descripcion)
VALUES (1, '01', 'CARRETILLA 1'), (2, '01', 'CARRETILLA 2'), (3, '02', 'CARRETILLA 3');
INSERT INTO taller.ordenes_trabajo (ordenid, sucursal, codigoempleado_tecnico, carretilla, cono, descripcion)
VALUES (101, '01', '0005', 1, 'CONO 01', 'CAMBIO DE ACEITE Y BUJIAS'),
       (102, '01', '0005', 1, 'CONO 02', 'CAMBIO DE FAJA'),
       (201, '01', '0005', 2, 'CONO 03', 'FRENOS Y SUSPENSION');
INSERT INTO taller.ordenes_trabajo_detalle (ordenid, codigoproducto, cantidad, entregado, devuelto)
VALUES (101, 'P-0001', 2, 0, 0), (101, 'P-0004', 4, 0, 0), (102, 'P-0005', 1, 0, 0),
       (201, 'P-0002', 2, 2, 0), (201, 'P-0006', 1, 1, 1);
