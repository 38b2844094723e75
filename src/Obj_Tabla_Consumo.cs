/*
 * Holds a consumption table as strings: a code, a description, four per-meal factors and a
 * servings range. Each setter validates its input and throws S_GasExcepcion with a message on bad
 * input. The four factor setters share one rule set: at most one integer digit and five decimals,
 * accepting either a dot or a comma and storing the value with a dot. Raciones_Desde and
 * Raciones_Hasta are each checked on their own; nothing here compares them to each other.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Tabla_Consumo
    {
        private string cod_tabla;
        private string descripcion;
        private string desayuno;
        private string almuerzo;
        private string once;
        private string cena;
        private string raciones_desde;
        private string raciones_hasta;
        private Boolean vigente;

        public string Cod_Tabla
        {
            get { return cod_tabla; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de la tabla de consumo no puede estar vacío");
                }
                try
                {
                    short s = short.Parse(value);
                    // Storing the parsed short drops leading zeros. Text beyond 32767 overflows,
                    // and the bare catch reports it as non-numeric.
                    cod_tabla = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de la tabla de consumo debe ser numérico y menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
        }
        public string Descripcion
        {
            // Read upper-cased; the getter calls ToUpper on the field, so Descripcion must be set
            // first.
            get { return descripcion.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La descripción de la tabla no debe estar vacía");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La descripción de la tabla no debe tener más de 50 carácteres");
                }
                descripcion = value.Replace("'", "''");
            }
        }
        public string Desayuno
        {
            get { return desayuno; }
            set
            {
                // A dot becomes a comma so that both separators go through the same checks; e.g.
                // "0.12345" is handled as "0,12345".
                value = value.Replace(".", ",");
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El factor de desayunos no puede estar vacío");
                }
                // At most one character may come before the first comma: "1,5" passes and "12,5"
                // fails. A sign counts, so "-0,5" also fails here.
                if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de desayunos no puede tener más de 1 entero");
                }
                // At most five characters may follow the first comma: "0,12345" passes and
                // "0,123456" fails.
                if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 5)
                {
                    throw new S_GasExcepcion("E", "El factor de desayunos no puede tener más de 5 decimales");
                }
                // With no comma only a single character passes, so whole factors are limited to
                // one digit and "10" is rejected.
                if (!value.Contains(",") && value.Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de desayunos es muy largo\nFormato: 0,00000");
                }
                try
                {
                    // Parsing uses the current culture, so the comma text reads as a decimal only
                    // under a culture whose separator is a comma.
                    double d = double.Parse(value);
                    // The double's string form is stored with commas turned into dots, so trailing
                    // zeros are lost: "0,50000" is stored as "0.5".
                    desayuno = d.ToString().Replace(",", ".");
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "El factor de desayunos debe ser numérico");
                }
            }
        }
        public string Almuerzo
        {
            get { return almuerzo; }
            set
            {
                // Same checks, parsing and dot-separated storage as Desayuno, with the lunch
                // factor's messages.
                value = value.Replace(".", ",");
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El factor de almuerzos no puede estar vacío");
                }
                if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de almuerzos no puede tener más de 1 enteros");
                }
                if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 5)
                {
                    throw new S_GasExcepcion("E", "El factor de almuerzos no puede tener más de 5 decimales");
                }
                if (!value.Contains(",") && value.Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de almuerzos es muy largo\nFormato: 0,00000");
                }
                try
                {
                    double d = double.Parse(value);
                    almuerzo = d.ToString().Replace(",", ".");
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "El factor de almuerzos debe ser numérico");
                }
            }
        }
        public string Once
        {
            get { return once; }
            set
            {
                // Same checks, parsing and dot-separated storage as Desayuno, with this factor's
                // own messages.
                value = value.Replace(".", ",");
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El factor de onces no puede estar vacío");
                }
                if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de onces no puede tener más de 1 enteros");
                }
                if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 5)
                {
                    throw new S_GasExcepcion("E", "El factor de onces no puede tener más de 5 decimales");
                }
                if (!value.Contains(",") && value.Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de onces es muy largo\nFormato: 0,00000");
                }
                try
                {
                    double d = double.Parse(value);
                    once = d.ToString().Replace(",", ".");
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "El factor de onces debe ser numérico");
                }
            }
        }
        public string Cena
        {
            get { return cena; }
            set
            {
                // Same checks, parsing and dot-separated storage as Desayuno, with the dinner
                // factor's messages.
                value = value.Replace(".", ",");
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El factor de cenas no puede estar vacío");
                }
                if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de cenas no puede tener más de 1 enteros");
                }
                if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 5)
                {
                    throw new S_GasExcepcion("E", "El factor de cenass no puede tener más de 5 decimales");
                }
                if (!value.Contains(",") && value.Length > 1)
                {
                    throw new S_GasExcepcion("E", "El factor de cenas es muy largo\nFormato: 0,00000");
                }
                try
                {
                    double d = double.Parse(value);
                    cena = d.ToString().Replace(",", ".");
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "El factor de cenas debe ser numérico");
                }
            }
        }
        public string Raciones_Desde
        {
            get { return raciones_desde; }
            set
            {
                // Only this bound's own form is checked, so a Desde above Hasta is accepted here.
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "Los servicios desde no pueden estar vacíos");
                }
                try
                {
                    short s = short.Parse(value);
                    // Values above 32767 fail as non-numeric; "0100" is stored as "100".
                    raciones_desde = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "Los servicios desde deben ser numéricos y menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "Los servicios deben ser mayor que cero");
                }
            }
        }
        public string Raciones_Hasta
        {
            get { return raciones_hasta; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "Los servicios hasta no pueden estar vacíos");
                }
                try
                {
                    short s = short.Parse(value);
                    // Same short range and zero-stripping as Raciones_Desde, e.g. "0250" is stored
                    // as "250".
                    raciones_hasta = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "Los servicios hasta deben ser numéricos y menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "Los servicios deben ser mayor que cero");
                }
            }
        }
        public Boolean Vigente
        {
            get { return vigente; }
            set
            {
                vigente = value;
            }
        }
    }
}
