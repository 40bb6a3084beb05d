/*
 * Declares a class holding four private nested table classes, all empty, so it carries no data or
 * behavior.
 */
namespace SistemaMC9090.Bodega.ModuloTransferencias.Componentes.DataSets
{
	public class dsRequisiciones
	{
		private class PedidosLocalesDataTable
		{
		}

		private class detalleDataTable
		{
		}

		private class RequisicionDetalleDataTable
		{
		}

		private class DetalleCajaDataTable
		{
		}
	}
}
