#pragma warning disable SA1200
#pragma warning disable SA1600
#pragma warning disable SA1633
#pragma warning disable SA1642
namespace SistemaMC9090.Bodega.Toma_de_Inventario
{
    using System.Windows.Forms;

    using SistemaMC9090.Biblioteca_de_Clases;

    /// <summary>
    /// Clase generada para guardado de producto en transferencias y en bolsones de productos.
    /// </summary>
    public partial class frmGuardarMercaderia : Form
    {
        
    }
}
