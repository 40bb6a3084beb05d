/*
 * Holds a numeric identifier paired with a description text for one state.
 */
namespace SistemaMC9090.Biblioteca_de_Clases
{
    public class Activos_Estado
    {
        public int ID;
        public string Descripcion;

        public Activos_Estado()
        {

        }
    }
}
