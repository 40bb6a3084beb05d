// The namespace Datos, which frmCierreRequisicion and frmEstatusProducto import. They use no type
// of it (their data comes through Biblioteca_de_Clases.WebServices), so it is declared empty.
namespace Datos
{
}
