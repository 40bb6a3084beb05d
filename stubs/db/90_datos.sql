-- Seed data: enough to start the program and use every job.

-- Branch 01's servers are this machine.
INSERT INTO pocketpc.servidor (sucursal, direccionip, puertoimpresion, puertorequisiciones, impresora_predeterminada,
                               tiempo_refrescado_milisegundo, correo_compras, correo_inventarios, correo_jefe_bodega)
VALUES ('01', '127.0.0.1', 9100, 9200, 'BODEGA01', 60000, 'compras@localhost', 'inventarios@localhost', 'bodega@localhost');

-- The device's LAN stand-in (stubs/red.sh) has this MAC.
INSERT INTO pocketpc.clientes_moviles (mac_address, pc_descripcion, sucursal_predeterminada, hilo_escucha_requisiciones,
                                       database_name, database_host, database_port, sistema_operativo)
VALUES ('02:4D:43:90:90:01', 'MC9090 de prueba', '01', false, 'sistemamc9090', 'localhost', 5432, 'Windows Mobile');
