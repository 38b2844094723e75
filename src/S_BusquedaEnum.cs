/*
 * Defines the search kinds as enum Tipo, nested in a static class.
 */
namespace Control_de_Gas
{
    public static class S_BusquedaEnum
    {
        public enum Tipo { CantidadAparatos, Capacidad, Establecimiento, Estadisticas, HistorialRacion, OrdenCompra, Racion, RedGas, Supervisor, TablaConsumo, Territorio }
    }
}
