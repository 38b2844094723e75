/*
 * Holds one purchase order's values as strings. Every setter validates its input and throws
 * S_GasExcepcion with a user-facing message instead of storing bad data. Numeric text is stored in
 * its parsed form, dates are stored through ToShortDateString, and free text has its single quotes
 * doubled. Observacion and Observacion_Manual read and write the same field; the manual form
 * refuses an empty justification. checkFechas compares the two stored dates, so Fecha_Desde and
 * Fecha_Hasta must both be set before it is called.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Orden_Compra
    {
        private string fecha_desde;
        private string fecha_hasta;
        private string fecha_emision;
        private string observacion;
        private string tipo_de_uso;
        private string duracion;
        private string cod_orden;
        /// <summary>
        /// Plain flag with no validation; it defaults to false until set.
        /// </summary>
        private Boolean anular;


        public string Cod_Orden
        {
            get { return cod_orden; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de la orden no puede estar vacío");
                }
                // Length is checked before parsing, so at most 12 characters reach long.Parse and
                // it cannot overflow; e.g. "000000000123" passes and is stored as "123".
                if (value.Length > 12)
                {
                    throw new S_GasExcepcion("E", "El código de orden no debe tener más de 12 dígitos");
                }
                try
                {
                    // Storing the parsed long drops leading zeros and a leading plus sign, e.g.
                    // "+0045" is stored as "45".
                    long l = long.Parse(value);
                    cod_orden = l.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de la orden debe ser numérico");
                }
                if (long.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "El código de la orden debe ser mayor que cero");
                }
            }
        }
        public string Fecha_Desde
        {
            get { return fecha_desde; }
            set
            {
                // The exact text "  -  -" is treated as empty input. Anything else must match
                // dd-MM-yyyy exactly, e.g. "05-03-2020" parses while "2020-03-05" does not.
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha desde no debe estar vacía");
                }
                try
                {
                    DateTime fecha = DateTime.ParseExact(value, "dd-MM-yyyy", null);
                    // The stored text is the current culture's short date form, not the input
                    // text. checkFechas re-parses this stored text with dd-MM-yyyy, so the two
                    // forms must agree.
                    fecha_desde = fecha.ToShortDateString();
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha desde debe ser numérica en formato dd-mm-aaaa");
                }
            }

        }
        public string Fecha_Hasta
        {
            get { return fecha_hasta; }
            set
            {
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha hasta no debe estar vacía");
                }
                try
                {
                    DateTime fecha = DateTime.ParseExact(value, "dd-MM-yyyy", null);
                    fecha_hasta = fecha.ToShortDateString();
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha hasta debe ser numérica en formato dd-mm-aaaa");
                }
            }

        }
        public string Fecha_Emision
        {
            get { return fecha_emision; }
            set
            {
                if (value == null || value.Equals("  -  -"))
                {
                    throw new S_GasExcepcion("E", "La fecha de emisión no debe estar vacía");
                }
                try
                {
                    DateTime fecha = DateTime.ParseExact(value, "dd-MM-yyyy", null);
                    fecha_emision = fecha.ToShortDateString();
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "La fecha de emisión debe ser numérica en formato dd-mm-aaaa");
                }
            }

        }
        public string Observacion
        {
            get { return observacion; }
            set
            {
                // Null or empty input stores the four-letter text "null" rather than a null
                // reference, so after any set the getter returns a string.
                if (value == null || value.Equals(""))
                {
                    observacion = "null";
                    return;
                }
                // The 200 limit is checked before quotes are doubled, so the stored value can
                // exceed 200 characters; e.g. 200 characters containing 3 quotes are stored as
                // 203.
                if (value.Length > 200)
                {
                    throw new S_GasExcepcion("E", "La observación no debe tener más de 200 carácteres");
                }
                // Each single quote is doubled, e.g. it's becomes it''s, and the getter returns
                // that escaped form.
                observacion = value.Replace("'", "''");
            }
        }
        public string Observacion_Manual
        {
            // Shares the observacion field with Observacion, so setting either one overwrites the
            // other.
            get { return observacion; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La observación no puede estar vacía\n\n¡Debe justificar la impresión de una orden manual!");
                }
                if (value.Length > 200)
                {
                    throw new S_GasExcepcion("E", "La observación no debe tener más de 200 carácteres");
                }
                observacion = value.Replace("'", "''");
            }
        }
        public Boolean Anular
        {
            get { return anular; }
            set
            {
                anular = value;
            }
        }
        public string Tipo_de_Uso
        {
            get { return tipo_de_uso; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    tipo_de_uso = "null";
                    return;
                }
                if (value.Length > 75)
                {
                    throw new S_GasExcepcion("E", "El tipo de uso no debe tener más de 75 carácteres");
                }
                // Same rules as Observacion but with a 75-character limit; empty input stores the
                // text "null".
                tipo_de_uso = value.Replace("'", "''");
            }
        }
        public string Tipo_Orden
        {
            // Read-only and constant: every instance reports MANUAL whatever its other fields
            // hold.
            get { return "MANUAL"; }
        }

        public string Duracion
        {
            get { return duracion; }
            set
            {
                // Dots become commas so that "12.5" and "12,5" follow the same path. The checks
                // below then treat the first comma as the decimal point.
                value = value.Replace(".", ",");
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La duración del cilindro no puede estar vacía");
                }
                // Allows at most 3 integer and 3 decimal characters around the comma: "1234,5"
                // fails this check, and "12,3456" fails the next one.
                if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 3)
                {
                    throw new S_GasExcepcion("E", "La duración del cilindro no puede tener más de 3 enteros");
                }
                if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 3)
                {
                    throw new S_GasExcepcion("E", "La duración del cilindro no puede tener más de 3 decimales");
                }
                // Without a comma, up to 6 characters pass here, e.g. "123456"; double.Parse then
                // decides whether the text is numeric.
                if (!value.Contains(",") && value.Length > 6)
                {
                    throw new S_GasExcepcion("E", "La duración del cilindro es muy larga\nFormato: 000,000");
                }
                try
                {
                    // double.Parse uses the current culture, so the comma text reads as a decimal
                    // only where that culture's separator is a comma. Under such a culture "12,5"
                    // gives 12.5.
                    double d = double.Parse(value);
                    if (d < 1)
                    {
                        // This is thrown inside the try but is not a FormatException, so it passes
                        // through the catch unchanged; e.g. "0,5" gives 0.5 and lands here.
                        throw new S_GasExcepcion("E", "La duración debe ser mayor que cero.\nSi esta utilizando fechas haga click en la flecha de Fecha Hasta para actualizar la duración");
                    }
                    // The value is stored with a dot separator: 12.5 prints as "12,5" under a
                    // comma culture and is stored as "12.5".
                    duracion = d.ToString().Replace(",", ".");
                }
                catch (FormatException)
                {
                    throw new S_GasExcepcion("E", "La duración debe ser numérica", "Error en el formato");
                }
            }
        }

        public void checkFechas()
        {
            try
            {
                // Both dates are re-parsed from their stored strings. A FormatException from
                // either one becomes the format message rather than the ordering message.
                DateTime fd = DateTime.ParseExact(Fecha_Desde, "dd-MM-yyyy", null);
                DateTime fh = DateTime.ParseExact(Fecha_Hasta, "dd-MM-yyyy", null);
                // Equal dates pass; only a Hasta strictly earlier than Desde is rejected.
                if (fh < fd)
                {
                    throw new S_GasExcepcion("E", "La fecha hasta no puede ser menor que la fecha desde");
                }
            }
            catch (FormatException)
            {
                throw new S_GasExcepcion("E", "Las fechas deben tener el formato dd-mm-aaaa");
            }
        }
    }
}
