-- Functions of the requisition bar on the main screen (cBarraRequisiciones).

-- The requisitions asked of the branch that are still to be served (not void, not yet closed,
-- state 3), oldest first. solicita is the branch that asked; the time is shown as text.
CREATE FUNCTION pocketpc.sp_consulta_requisiciones_v2(p_sucursal text)
RETURNS TABLE (numerorequisicion integer, solicita text, fechasolicitada text, estado text, es_resurtido boolean, razon text) AS $$
    SELECT r.numerorequisicion, r.sucursalsolicitante, to_char(r.fechasolicitada, 'HH12:MI DD/MM'), r.estado::text,
           r.es_resurtido, r.razon
      FROM public.requisiciones r
     WHERE r.sucursalsolicitada = p_sucursal AND NOT r.nula AND r.estado < 3
     ORDER BY r.fechasolicitada, r.numerorequisicion;
$$ LANGUAGE sql;

-- The branch's requests (loans, invoices, work orders, wholesale orders) that are pending or in
-- process, oldest first, with the name of the employee who asked.
CREATE FUNCTION pocketpc.v2_sp_devuelve_solicitudes_para_handheldv2(p_sucursal text)
RETURNS TABLE (solicitudid integer, nombreempleado text, fechahora timestamp, numerodocumento text,
               factura_asociada_ot boolean, codigo_empleado_libera_fact_ot text) AS $$
    SELECT s.solicitudid, concat_ws(' ', e.primernombre, e.primerapellido), s.fechahora, s.numerodocumento,
           s.factura_asociada_ot, s.codigo_empleado_libera_fact_ot
      FROM pocketpc.solicitudes s LEFT JOIN planilla.empleados e ON e.codigoempleado = s.codigoempleado_solicitante
     WHERE s.sucursal = p_sucursal AND s.estado_solicitud IN (1, 2)
     ORDER BY s.fechahora, s.solicitudid;
$$ LANGUAGE sql;
