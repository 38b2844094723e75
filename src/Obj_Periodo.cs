/*
 * Holds a year and month that come in as text. Each is checked for emptiness and length when set,
 * then parsed to an int, and the getters return them as text again. Each failure raises
 * S_GasExcepcion.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Periodo
    {
        private int anio;
        private int mes;

        //---------------
        //Properties
        //---------------

        public string Anio
        {
            // The getter returns the parsed number, so "0025" comes back as "25".
            get { return anio.ToString(); }
            set {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El año no debe estar vacío");
                }
                else if (value.Length > 4)
                {
                    throw new S_GasExcepcion("E", "El año no debe tener más de 4 carácteres");
                }
                else
                {
                    try
                    {
                        // Only length and number format are checked, so "0" and "-1" pass;
                        // Int32.Parse also accepts a sign and surrounding whitespace.
                        anio = Int32.Parse(value);
                    }
                    catch (FormatException)
                    {
                        // Only FormatException is caught and reworded.
                        throw new S_GasExcepcion("E", "El año debe ser numérico");
                    }                    
                }
            }
        }

        public string Mes
        {
            get { return mes.ToString(); }
            set {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El mes no debe estar vacío");
                }else if (value.Length>2)
                {
                    throw new S_GasExcepcion("E", "El mes no debe tener más de 2 carácteres");
                }else
                {
                    try
                    {
                        // Any number of up to two characters is accepted, e.g. "13" or "00", and
                        // "05" reads back as "5".
                        mes = Int32.Parse(value);
                    }
                    catch (FormatException)
                    {
                        throw new S_GasExcepcion("E", "El mes debe ser numérico");
                    }
                }
            }
        }
    }
}
