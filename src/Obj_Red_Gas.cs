/*
 * Holds a gas network's code, name, address, expected consumption, note and two flags. Text values
 * are checked when set, and rejections raise S_GasExcepcion, which shows an error box. Single
 * quotes are doubled before storing. Optional values left empty are stored as the text "null"
 * rather than a null reference. checkObservacion ties the note to the consumption table in use:
 * any table other than "AUTOMÁTICO" requires a real note.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Red_Gas
    {
        private string cod_red;
        private string nombre;
        private string direccion;
        private string consumo_esperado;
        private string observacion;
        private bool vigente;
        private bool calculo_manual;

        //---------------
        //Properties
        //---------------

        public string CodRed
        {
            get { return cod_red; }
            set
            {
                // Null and empty are rejected first; the six-character limit applies to the raw
                // text, so "+12345" passes it.
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de red de gas no puede estar vacío");
                }
                else if (value.ToString().Length > 6)
                {
                    throw new S_GasExcepcion("E", "El código de red de gas no debe tener más de 6 dígitos");
                }
                else
                {
                    try
                    {
                        // Parsing normalizes the code, e.g. "007" is stored as "7"; text that is
                        // not a number goes to the catch.
                        cod_red = int.Parse(value).ToString();
                    }
                    catch
                    {
                        throw new S_GasExcepcion("E", "El código de de red de gas debe ser numérico");
                    }

                    // The value is stored before this check, so after the exception for "-5" the
                    // field holds "-5"; zero is accepted.
                    if (int.Parse(value) < 0)
                    {
                        throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                    }
                }
            }
        }

        public string Nombre
        {
            // The name is upper-cased on every read; reading it before any successful set calls
            // ToUpper on null and throws.
            get { return nombre.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre de la red de gas no debe estar vacío");
                }
                else if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "El nombre de la red de gas no debe tener más de 50 carácteres");
                }
                else
                {
                    nombre = value.Replace("'", "''");
                }
            }
        }

        public string Direccion
        {
            // Same rule as Nombre: the stored text keeps its case, and reading before a set
            // throws.
            get { return direccion.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La dirección de la red de gas no debe estar vacía");
                }
                else if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La dirección de la red de gas no debe tener más de 50 carácteres");
                }
                else
                {
                    direccion = value.Replace("'", "''");
                }
            }
        }

        public string Consumo_Esperado
        {
            get { return consumo_esperado; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    // An empty or null input stores the text "null", which the getter returns as
                    // is.
                    consumo_esperado = "null";
                }
                else
                {
                    try
                    {
                        // Normalized like CodRed, e.g. "0150" becomes "150"; a negative value is
                        // stored before the sign check below throws.
                        consumo_esperado = int.Parse(value).ToString();
                    }
                    catch
                    {
                        throw new S_GasExcepcion("E", "El consumo esperado debe ser numérico");
                    }

                    if (int.Parse(value) < 0)
                    {
                        throw new S_GasExcepcion("E", "El consumo esperado debe ser mayor que cero");
                    }
                }
            }
        }

        public string Observacion
        {
            get { return observacion; }
            set
            {
                // An empty note becomes the text "null"; a non-empty note is limited to 200
                // characters before the quotes are doubled.
                if (value == null || value.Equals(""))
                {
                    observacion = "null";
                }

                else if (value.Length > 200)
                {
                    throw new S_GasExcepcion("E", "La observación no debe tener más de 200 carácteres");
                }
                else
                {
                    observacion = value.Replace("'", "''");
                }
            }
        }

        public void checkObservacion(string tabla_consumo)
        {
            // Because | binds tighter than &&, this reads as: a table other than "AUTOMÁTICO" and
            // a note that is empty or "null". For example, "MANUAL" with a note left empty throws.
            // Observacion must have been set first, or Equals is called on null.
            if (!tabla_consumo.Equals("AUTOMÁTICO") && Observacion.Equals("") | Observacion.Equals("null"))
            {
                throw new S_GasExcepcion("E", "¡Está asignando una tabla de consumo manual!\nDebe escribir una observación al respecto");
            }
        }

        public bool Vigente
        {
            get { return vigente; }
            set {
                try
                {
                    vigente = value;
                }
                catch{
                    throw new S_GasExcepcion("E", "Se produjo un error con la vigencia de la red de gas");
                }
            }
        }

        public bool Calculo_Manual
        {
            get { return calculo_manual; }
            set
            {
                try
                {
                    calculo_manual = value;
                }
                catch
                {
                    throw new S_GasExcepcion("E", "Se produjo un error con el calculo manual de la red de gas");
                }
            }
        }
    }
}
