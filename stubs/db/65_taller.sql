-- Workshop delivery (Entrega_Taller): carts carry cones, each cone the products of one work order
-- of a technician; the warehouse delivers them to the technician, who later returns what is left.

CREATE TABLE taller.carretillas (
    carretilla integer PRIMARY KEY,
    sucursal text NOT NULL,
    descripcion text
);

-- A work order (OT) of a technician, put in a cone of a cart.
CREATE TABLE taller.ordenes_trabajo (
    ordenid integer PRIMARY KEY,
    sucursal text NOT NULL,
    codigoempleado_tecnico text NOT NULL REFERENCES planilla.empleados,
    carretilla integer NOT NULL REFERENCES taller.carretillas,
    cono text NOT NULL,
    descripcion text
);

-- The products of a work order: requested, delivered to the technician, returned by him.
CREATE TABLE taller.ordenes_trabajo_detalle (
    ordentrabajodetalleid serial PRIMARY KEY,
    ordenid integer NOT NULL REFERENCES taller.ordenes_trabajo,
    codigoproducto text NOT NULL REFERENCES public.producto,
    cantidad integer NOT NULL,
    entregado integer NOT NULL DEFAULT 0 CHECK (entregado BETWEEN 0 AND cantidad),
    devuelto integer NOT NULL DEFAULT 0 CHECK (devuelto BETWEEN 0 AND entregado)
);

-- Each unit delivered or returned, with the employee who handled it on the handheld.
CREATE TABLE taller.movimientos_productos (
    movimientoid serial PRIMARY KEY,
    ordentrabajodetalleid integer NOT NULL REFERENCES taller.ordenes_trabajo_detalle,
    tipo text NOT NULL CHECK (tipo IN ('ENTREGA', 'DEVOLUCION')),
    cantidad integer NOT NULL,
    codigoempleado text NOT NULL,
    fechahora timestamp NOT NULL DEFAULT now()
);

-- The cones of a cart that hold the technician's work orders, and the technician's name.
CREATE FUNCTION taller.ft_view_informacion_cono_entregas(p_carretilla integer, p_codigo_empleado text)
RETURNS TABLE (cono text, tecnico text) AS $$
    SELECT string_agg(DISTINCT o.cono, ', '), concat_ws(' ', e.primernombre, e.primerapellido)
      FROM taller.ordenes_trabajo o JOIN planilla.empleados e ON e.codigoempleado = o.codigoempleado_tecnico
     WHERE o.carretilla = p_carretilla AND o.codigoempleado_tecnico = p_codigo_empleado
     GROUP BY e.codigoempleado, e.primernombre, e.primerapellido;
$$ LANGUAGE sql;

-- The products the cart carries for the technician: requested and delivered, per work order.
CREATE FUNCTION taller.ft_view_productos_cono_entrega(p_carretilla integer, p_codigo_empleado text)
RETURNS TABLE (codigo text, cantidad integer, entregado integer, ordenid integer) AS $$
    SELECT d.codigoproducto, d.cantidad, d.entregado, d.ordenid
      FROM taller.ordenes_trabajo o JOIN taller.ordenes_trabajo_detalle d ON d.ordenid = o.ordenid
     WHERE o.carretilla = p_carretilla AND o.codigoempleado_tecnico = p_codigo_empleado
     ORDER BY o.cono, d.ordenid, d.codigoproducto;
$$ LANGUAGE sql;

-- Whether the cart carries the product for the technician.
CREATE FUNCTION taller.ft_verificar_producto_en_carretilla(p_carretilla integer, p_codigo_empleado text, p_codigo_producto text)
RETURNS boolean AS $$
    SELECT EXISTS (SELECT 1 FROM taller.ordenes_trabajo o JOIN taller.ordenes_trabajo_detalle d ON d.ordenid = o.ordenid
                    WHERE o.carretilla = p_carretilla AND o.codigoempleado_tecnico = p_codigo_empleado
                      AND d.codigoproducto = p_codigo_producto);
$$ LANGUAGE sql;

-- Delivers one unit of the product of the work order on the cart, never more than requested.
-- True when a unit was delivered.
CREATE FUNCTION taller.ft_actualizar_cantidad_entregada_en_carretilla(p_carretilla integer, p_orden_trabajo_id integer,
                                                                       p_codigo_producto text, p_codigo_empleado text)
RETURNS boolean AS $$
DECLARE
    v_detalle integer;
BEGIN
    UPDATE taller.ordenes_trabajo_detalle d SET entregado = d.entregado + 1
      FROM taller.ordenes_trabajo o
     WHERE o.ordenid = d.ordenid AND o.carretilla = p_carretilla AND d.ordenid = p_orden_trabajo_id
       AND d.codigoproducto = p_codigo_producto AND d.entregado < d.cantidad
    RETURNING d.ordentrabajodetalleid INTO v_detalle;
    IF v_detalle IS NULL THEN
        RETURN false;
    END IF;
    INSERT INTO taller.movimientos_productos (ordentrabajodetalleid, tipo, cantidad, codigoempleado)
    VALUES (v_detalle, 'ENTREGA', 1, p_codigo_empleado);
    RETURN true;
END;
$$ LANGUAGE plpgsql;

-- The cones of the technician's work orders that hold delivered products not yet all returned.
CREATE FUNCTION taller.ft_devuelve_conos_tecnico(p_codigo_empleado text)
RETURNS TABLE (cono text, ordenid integer) AS $$
    SELECT o.cono, o.ordenid
      FROM taller.ordenes_trabajo o
     WHERE o.codigoempleado_tecnico = p_codigo_empleado
       AND EXISTS (SELECT 1 FROM taller.ordenes_trabajo_detalle d WHERE d.ordenid = o.ordenid AND d.entregado > d.devuelto)
     ORDER BY o.cono, o.ordenid;
$$ LANGUAGE sql;

-- What was delivered to the technician for the work order, and what he has returned.
CREATE FUNCTION taller.ft_devuelve_productos_entregados_tecnico(p_codigo_empleado text, p_orden_id integer)
RETURNS TABLE (codigo text, entregado integer, devuelto integer, ordentrabajodetalleid integer) AS $$
    SELECT d.codigoproducto, d.entregado, d.devuelto, d.ordentrabajodetalleid
      FROM taller.ordenes_trabajo o JOIN taller.ordenes_trabajo_detalle d ON d.ordenid = o.ordenid
     WHERE o.codigoempleado_tecnico = p_codigo_empleado AND o.ordenid = p_orden_id AND d.entregado > 0
     ORDER BY d.codigoproducto;
$$ LANGUAGE sql;

-- The technician returns one unit of a delivered product, never more than was delivered.
-- True when a unit was returned.
CREATE FUNCTION taller.ft_actualizar_cantidad_devuelta_tecnico(p_orden_trabajo_detalle_id integer, p_codigo_empleado_tecnico text,
                                                               p_codigo_empleado text)
RETURNS boolean AS $$
DECLARE
    v_detalle integer;
BEGIN
    UPDATE taller.ordenes_trabajo_detalle d SET devuelto = d.devuelto + 1
      FROM taller.ordenes_trabajo o
     WHERE o.ordenid = d.ordenid AND o.codigoempleado_tecnico = p_codigo_empleado_tecnico
       AND d.ordentrabajodetalleid = p_orden_trabajo_detalle_id AND d.devuelto < d.entregado
    RETURNING d.ordentrabajodetalleid INTO v_detalle;
    IF v_detalle IS NULL THEN
        RETURN false;
    END IF;
    INSERT INTO taller.movimientos_productos (ordentrabajodetalleid, tipo, cantidad, codigoempleado)
    VALUES (v_detalle, 'DEVOLUCION', 1, p_codigo_empleado);
    RETURN true;
END;
$$ LANGUAGE plpgsql;
