-- Seed data shared by every job: branches, their servers, the handheld, employees and their
-- logins, and a few products with stock, shelves and barcodes. Each area adds its own rows in
-- its own 9x_ file.

-- Branches: 01 is the handheld's, 02 another store, 80 wholesale. Their servers are this machine.
INSERT INTO public.ciudades (codigociudad) VALUES ('TGU');
INSERT INTO public.localidades (sucursal, codigociudad, impuesto) VALUES ('01', 'TGU', 15), ('02', 'TGU', 15), ('80', 'TGU', 15);
INSERT INTO pocketpc.servidor (sucursal, direccionip, puertoimpresion, puertorequisiciones, impresora_predeterminada,
                               tiempo_refrescado_milisegundo, correo_compras, correo_inventarios, correo_jefe_bodega)
VALUES ('01', '127.0.0.1', 9100, 9200, 'BODEGA01', 60000, 'compras@localhost', 'inventarios@localhost', 'bodega@localhost'),
       ('02', '127.0.0.1', 9100, 9200, 'BODEGA02', 60000, 'compras@localhost', 'inventarios@localhost', 'bodega@localhost'),
       ('80', '127.0.0.1', 9100, 9200, 'MAYOREO80', 60000, 'compras@localhost', 'inventarios@localhost', 'bodega@localhost');

-- The device's LAN stand-in (stubs/red/lan.sh) has this MAC.
INSERT INTO pocketpc.clientes_moviles (mac_address, pc_descripcion, sucursal_predeterminada, hilo_escucha_requisiciones,
                                       database_name, database_host, database_port, sistema_operativo)
VALUES ('02:4D:43:90:90:01', 'MC9090 de prueba', '01', false, 'sistemamc9090', 'localhost', 5432, 'Windows Mobile');

-- Employees. Passwords are stored as the program stores them, Base64 of the UTF-16 text:
-- 0001 clave1, 0002 clave2 (database super user, usuario_db postgres), 0003 clave3 (disabled), 0004 clave4 (expired), 0005 clave5, 8001 clave80.
INSERT INTO planilla.empleados (codigoempleado, primernombre, segundonombre, primerapellido, segundoapellido, direccion,
                                telefono, celular, inhabilitado, sucursal, clave, codigopublico, fechanacimiento, sexo, puesto)
VALUES ('0001', 'Juan', 'Carlos', 'Perez', 'Soto', 'Col. Centro', '2222-0001', '9999-0001', false, '01', NULL, 'P0001', '1985-03-01', 'M', 'Bodeguero'),
       ('0002', 'Maria', NULL, 'Lopez', 'Reyes', 'Col. Kennedy', '2222-0002', '9999-0002', false, '01', NULL, 'P0002', '1990-07-15', 'F', 'Jefe de Bodega'),
       ('0003', 'Pedro', NULL, 'Gomez', NULL, 'Col. Palmira', '2222-0003', '9999-0003', true, '01', NULL, 'P0003', '1988-01-20', 'M', 'Bodeguero'),
       ('0004', 'Ana', NULL, 'Diaz', NULL, 'Col. Miraflores', '2222-0004', '9999-0004', false, '01', NULL, 'P0004', '1992-11-02', 'F', 'Bodeguero'),
       ('0005', 'Luis', NULL, 'Martinez', NULL, 'Col. Alameda', '2222-0005', '9999-0005', false, '01', NULL, 'P0005', '1983-05-30', 'M', 'Tecnico'),
       ('8001', 'Rosa', NULL, 'Mejia', NULL, 'Col. Tepeyac', '2222-8001', '9999-8001', false, '80', NULL, 'P8001', '1987-09-09', 'F', 'Bodeguero');
INSERT INTO planilla.usuarios_login (codigoempleado, pass, alias, usuario_db, nombre_corto, fecha_cambio_clave)
VALUES ('0001', 'YwBsAGEAdgBlADEA', 'jperez', 'jperez', 'Juan Perez', now()),
       ('0002', 'YwBsAGEAdgBlADIA', 'mlopez', 'postgres', 'Maria Lopez', now()),
       ('0003', 'YwBsAGEAdgBlADMA', 'pgomez', 'pgomez', 'Pedro Gomez', now()),
       ('0004', 'YwBsAGEAdgBlADQA', 'adiaz', 'adiaz', 'Ana Diaz', now() - interval '60 days'),
       ('0005', 'YwBsAGEAdgBlADUA', 'lmartinez', 'lmartinez', 'Luis Martinez', now()),
       ('8001', 'YwBsAGEAdgBlADgAMAA=', 'rmejia', 'rmejia', 'Rosa Mejia', now());

-- Authorization levels: 0001 and 0002 may take counts (18), supervise storing (21) and sign
-- proforma transfers (8); 0002 may also request requisitions.
INSERT INTO public.autorizaciones_niveles (nivelautorizacion, descripcion)
VALUES (1, 'Generar Requisicion'), (2, 'Solicitar Requisicion'), (8, 'Generar Transferencias ProForma'),
       (18, 'Toma de Inventario'), (21, 'Supervisar Guardado de Mercaderia');
INSERT INTO public.autorizaciones_sistema (username, nivelautorizacion, sucursal, fechainicioautorizacion, fechacaducidadautorizacion)
VALUES ('0001', 8, '01', '2020-01-01', NULL), ('0001', 18, '01', '2020-01-01', NULL), ('0001', 21, '01', '2020-01-01', NULL),
       ('0002', 2, '01', '2020-01-01', NULL), ('0002', 8, '01', '2020-01-01', NULL), ('0002', 18, '01', '2020-01-01', NULL),
       ('0002', 21, '01', '2020-01-01', NULL), ('0004', 18, '01', '2020-01-01', '2021-01-01');

-- Products with stock and shelves in 01 and 02, and their barcodes. 7501000000999 is shared by
-- two products, so the reader asks which one.
INSERT INTO public.producto (codigoproducto, oem, descripcion, marca)
VALUES ('P-0001', 'OEM-1001', 'FILTRO DE ACEITE', 'BOSCH'),
       ('P-0002', 'OEM-1002', 'PASTILLA DE FRENO DELANTERA', 'BREMBO'),
       ('P-0003', 'OEM-1003', 'PASTILLA DE FRENO TRASERA', 'BREMBO'),
       ('P-0004', 'OEM-1004', 'BUJIA DE IRIDIO', 'NGK'),
       ('P-0005', 'OEM-1005', 'FAJA DE DISTRIBUCION', 'GATES'),
       ('P-0006', 'OEM-1006', 'AMORTIGUADOR DELANTERO', 'MONROE');
INSERT INTO public.inventario (codigoproducto, sucursal, estante, cantidad, minimo, cantidad_exhibicion)
VALUES ('P-0001', '01', 'A-01-01', 40, 5, 2), ('P-0002', '01', 'A-01-02', 25, 5, 1), ('P-0003', '01', 'A-02-01', 18, 4, 1),
       ('P-0004', '01', 'B-01-01', 100, 20, 4), ('P-0005', '01', 'B-02-03', 12, 2, 0), ('P-0006', '01', 'C-01-01', 8, 2, 0),
       ('P-0001', '02', 'A-01-01', 10, 5, 1), ('P-0002', '02', 'A-01-02', 3, 5, 0), ('P-0004', '02', 'B-01-01', 30, 20, 2),
       ('P-0001', '80', 'M-01-01', 200, 20, 0), ('P-0002', '80', 'M-01-02', 150, 20, 0), ('P-0004', '80', 'M-02-01', 500, 50, 0);
INSERT INTO public.productos_codigobarra (codigoproducto, codigobarra, cantidad)
VALUES ('P-0001', '7501000000017', 1), ('P-0002', '7501000000024', 1), ('P-0003', '7501000000031', 1),
       ('P-0004', '7501000000048', 1), ('P-0005', '7501000000055', 1), ('P-0006', '7501000000062', 1),
       ('P-0002', '7501000000999', 1), ('P-0003', '7501000000999', 1);
INSERT INTO public.oemsecundario (codigoproducto, oem, marca)
VALUES ('P-0001', 'OEM-1001-B', 'MANN'), ('P-0002', 'OEM-1002-B', 'BENDIX');

-- Shelves: every shelf that holds stock, and a few empty ones.
INSERT INTO pocketpc.ubicaciones (sucursal, estante)
SELECT DISTINCT sucursal, estante FROM public.inventario WHERE estante IS NOT NULL;
INSERT INTO pocketpc.ubicaciones (sucursal, estante)
VALUES ('01', 'D-01-01'), ('01', 'D-01-02'), ('01', 'D-02-01'), ('02', 'D-01-01'), ('80', 'M-03-01');
