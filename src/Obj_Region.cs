/*
 * Holds a region's numeric code and name. Each setter validates its input and throws
 * S_GasExcepcion with a message on bad input.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Region
    {
        private string cod_region;
        private string region;
        public string Cod_Region
        {
            get { return cod_region; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de la región no puede estar vacío");
                }
                try
                {
                    // The code must fit in a short: "007" is stored as "7", and text above 32767
                    // hits the bare catch as if it were non-numeric.
                    short s = short.Parse(value);
                    cod_region = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de la región debe ser numérico y menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
        }
        public string Region
        {
            // Stored as entered with quotes doubled and returned upper-cased. Reading before a set
            // calls ToUpper on a null field.
            get { return region.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La región no debe estar vacía");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La región no debe tener más de 50 carácteres");
                }
                region = value.Replace("'", "''");
            }
        }
    }
}
