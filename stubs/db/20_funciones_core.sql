-- Functions behind the start and the login.

-- Registers the device that logs in, or updates its row: an upsert keyed by its MAC.
CREATE FUNCTION sistemas.sp_inserta_actualiza_cliente(
    p_mac_address text, p_nombre_equipo text, p_tipo_equipo integer, p_fecha_version date,
    p_sucursal text, p_version text, p_direccionip text, p_usuario_logueado text, p_codigoempleado text)
RETURNS SETOF sistemas.clientes AS $$
    INSERT INTO sistemas.clientes AS c (mac_address, nombre_equipo, tipo_equipo, fecha_version, sucursal,
                                        version, direccionip, usuario_logueado, codigoempleado, ultima_conexion)
    VALUES (upper(p_mac_address), p_nombre_equipo, p_tipo_equipo, p_fecha_version, p_sucursal,
            p_version, p_direccionip, p_usuario_logueado, p_codigoempleado, now())
    ON CONFLICT (mac_address) DO UPDATE
       SET nombre_equipo = EXCLUDED.nombre_equipo, tipo_equipo = EXCLUDED.tipo_equipo,
           fecha_version = EXCLUDED.fecha_version, sucursal = EXCLUDED.sucursal, version = EXCLUDED.version,
           direccionip = EXCLUDED.direccionip, usuario_logueado = EXCLUDED.usuario_logueado,
           codigoempleado = EXCLUDED.codigoempleado, ultima_conexion = now()
    RETURNING *;
$$ LANGUAGE sql;
