/*
 * Holds a ration assignment as validated strings, and each setter throws S_GasExcepcion with a
 * message on bad input. Tipo_Servicio and Asignacion accept only fixed word lists, compared
 * case-insensitively; they keep the caller's casing and upper-case on read. Programa is stripped
 * of punctuation and spaces rather than escaped. Fecha_Comienzo accepts any date text the current
 * culture can parse.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Racion
    {
        private string programa;
        private string tipo_servicio;
        private string raciones;
        private string asignacion;
        private string fecha_comienzo;

        public string Programa
        {
            get { return programa.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El programa no debe estar vacío");
                }
                // The limit applies to the raw input, before punctuation is removed; e.g. "AB-12
                // /C" (8 characters) is stored as "AB12C".
                if (value.Length > 10)
                {
                    throw new S_GasExcepcion("E", "El programa no debe tener más de 10 carácteres");
                }
                // Quote, dot, dash, underscore, space, comma and slash are removed outright,
                // rather than having quotes doubled as in the other setters.
                programa = value.Replace("'", "").Replace(".", "").Replace("-", "").Replace("_", "").Replace(" ", "").Replace(",", "").Replace("/", "");
            }
        }
        public string Tipo_Servicio
        {
            get { return tipo_servicio.ToUpper(); }
            set
            {
                Boolean verificado = false;
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El tipo de servicio no debe estar vacío");
                }
                if (value.Length > 20)
                {
                    throw new S_GasExcepcion("E", "El tipo de servicio no debe tener más de 10 carácteres");
                }
                // The comparison uses the lower-cased input, so "ALMUERZO" and "Almuerzo" both
                // match. The value is then stored with its original casing.
                if (value.ToLower().Equals("desayuno"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("almuerzo"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("once"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("cena"))
                {
                    verificado = true;
                }
                else if (!verificado)
                {
                    throw new S_GasExcepcion("E", "El tipo de servicio debe ser: Desayuno, Almuerzo, Once o Cena");
                }
                if (verificado)
                {
                    tipo_servicio = value;
                }
            }
        }
        public string Raciones
        {
            get { return raciones; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La cantidad de servicios no puede estar vacía");
                }
                try
                {
                    // Values above 32767 overflow short.Parse and get the same message as
                    // non-numeric text; "0150" is stored as "150".
                    short s = short.Parse(value);
                    raciones = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "La cantidad de servicios debe ser numérica menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "La cantidad de servicios debe ser mayor que cero");
                }
            }
        }
        public string Asignacion
        {
            get { return asignacion.ToUpper(); }
            set
            {
                Boolean verificado = false;
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La asignación no debe estar vacía");
                }
                if (value.Length > 20)
                {
                    throw new S_GasExcepcion("E", "La asignación no debe tener más de 10 carácteres");
                }
                // Same pattern as Tipo_Servicio, with five accepted words compared
                // case-insensitively.
                if (value.ToLower().Equals("junaeb"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("junji"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("integra"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("manipuladora"))
                {
                    verificado = true;
                }
                else if (value.ToLower().Equals("personal"))
                {
                    verificado = true;
                }
                else if (!verificado)
                {
                    throw new S_GasExcepcion("E", "La asignación debe ser Junaeb, Junji, Integra, Manipuladora o Personal");
                }
                if (verificado)
                {
                    asignacion = value;
                }
            }
        }
        public string Fecha_Comienzo
        {
            get { return fecha_comienzo; }
            set
            {
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha de comienzo del servicio no debe estar vacía");
                }
                try
                {
                    // Uses DateTime.Parse with the current culture, so formats other than
                    // dd-mm-aaaa may be accepted. The stored text is the full DateTime.ToString
                    // output, time part included.
                    DateTime fecha = DateTime.Parse(value);
                    fecha_comienzo = fecha.ToString();
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha de comienzo del servicio debe ser numérica en formato dd-mm-aaaa");
                }
            }

        }
    }
}
