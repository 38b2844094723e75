/*
 * Holds one calendar record whose dates arrive as day-month-year text and are stored in the
 * current culture's short date form. Every date setter rejects null or the blank pattern "  -  -",
 * and parses with the exact "dd-MM-yyyy" format. It turns any FormatException into S_GasExcepcion.
 * The code and description follow the same checks as the other record classes. Each date is
 * validated on its own, so the start, end, non-working, from and to dates can be set in any order.
 */
using Util;

namespace Control_de_Gas
{
    public class Obj_Calendario_Programa
    {
        private string cod_calendario;
        private string fecha_inicio;
        private string fecha_termino;
        private string descripcion;
        private string fecha_inhabil;
        private string fecha_desde;
        private string fecha_hasta;
        private bool vigente;

        public string Cod_Calendario
        {
            set
            {
                //valida el código de calendario
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de calendario no puede estar vacío");
                }
                try
                {
                    //convierte el código de calendario
                    cod_calendario = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de calendario debe ser numérico");
                }
                // Zero is allowed; only negative codes are rejected.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
            get
            {
                return this.cod_calendario;
            }
        }

        public string Fecha_Inicio
        {
            set
            {
                //valida la fecha de inicio del calendario
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha de inicio no debe estar vacía");
                }
                try
                {
                    // ParseExact requires a two-digit day, a two-digit month and a four-digit
                    // year, separated by hyphens. A null provider means the current culture.
                    // ToShortDateString then writes the date in that culture's own pattern, so the
                    // stored text need not look like the input.
                    fecha_inicio = System.DateTime.ParseExact(value, "dd-MM-yyyy", null).ToShortDateString();
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha debe ser numérica en formato dd-mm-aaaa");
                }
            }
            get
            {
                return fecha_inicio.ToString();
            }
        }

        public string Fecha_Termino
        {
            set
            {
                //valida la fecha de término del calendario
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha de término no debe estar vacía");
                }
                try
                {
                    fecha_termino = System.DateTime.ParseExact(value, "dd-MM-yyyy", null).ToShortDateString();
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha debe ser numérica en formato dd-mm-aaaa");
                }
            }
            get
            {
                return fecha_termino.ToString();
            }
        }

        public string Descripcion
        {
            set
            {
                //valida la descripción del calendario
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La descripción del calendario no debe estar vacía");
                }
                // The 200-character limit is checked before single quotes are doubled, so the
                // stored text can be longer than 200 characters.
                if (value.Length > 200)
                {
                    throw new S_GasExcepcion("E", "La descripción del calendario no debe tener más de 200 carácteres");
                }
                descripcion = value.Replace("'", "''");
            }
            get
            {
                // The field keeps the case as entered, and the getter returns it uppercased.
                return descripcion.ToUpper();
            }
        }

        public bool Vigente
        {
            set
            {
                try
                {
                    vigente = value;
                }
                catch
                {
                    throw new S_GasExcepcion("E", "Se produjo un error con la vigencia del calendario");
                }
            }
            get
            {
                return this.vigente;
            }

        }


        public string Fecha_Inhabil
        {
            set
            {
                //valida las fechas inhabiles del calendario
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha inhábil no debe estar vacía");
                }
                try
                {
                    // This parses and reformats the same way as Fecha_Inicio. The getter returns
                    // the stored short-date text directly.
                    fecha_inhabil = System.DateTime.ParseExact(value, "dd-MM-yyyy", null).ToShortDateString();
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha inhábil debe ser numérica en formato dd-mm-aaaa");
                }
            }
            get
            {
                return fecha_inhabil;
            }
        }


        public string Fecha_Desde
        {
            set
            {
                //valida la fecha desde del calendario
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha desde no debe estar vacía");
                }
                try
                {
                    // The date is stored in the current culture's short date format, like every
                    // other date on this record.
                    fecha_desde = System.DateTime.ParseExact(value, "dd-MM-yyyy", null).ToShortDateString();
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha debe ser numérica en formato dd-mm-aaaa");
                }
            }
            get
            {
                return fecha_desde.ToString();
            }
        }

        public string Fecha_Hasta
        {
            set
            {
                //valida la fecha hasta del calendario
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha hasta no debe estar vacía");
                }
                try
                {
                    // Text with a one-digit day, or with slashes instead of hyphens, fails
                    // ParseExact and is reported through the catch below.
                    fecha_hasta = System.DateTime.ParseExact(value, "dd-MM-yyyy", null).ToShortDateString();
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha debe ser numérica en formato dd-mm-aaaa");
                }
            }
            get
            {
                return fecha_hasta.ToString();
            }
        }
    }
}
