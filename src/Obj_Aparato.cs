/*
 * Holds one appliance record as validated text. Each setter checks its input, throws
 * S_GasExcepcion with a message when a rule fails, and otherwise stores a normalized string. Codes
 * and counts are parsed as short and turned back into text. Descriptions get their single quotes
 * doubled and are returned uppercased. Daily consumption is reshaped into a dot-decimal string.
 * The properties are independent, so they can be set in any order, and each getter returns what
 * the last successful set stored.
 */
using Util;

namespace Control_de_Gas
{
    public class Obj_Aparato
    {
        private string cod_aparato;
        private string descripcion;
        private string consumo_diario;
        private string cantidad;
        private bool vigente;

        public string Cod_Aparato
        {
            set
            {
                //valida el código de aparato
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de aparato no puede estar vacío");
                }
                try
                {
                    //convierte el código de aparato
                    cod_aparato = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de aparato debe ser numérico y menor que 32767");
                }
                // Zero passes this check; only negative codes such as "-5" are rejected.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
            get
            {
                return this.cod_aparato;
            }
        }

        public string Descripcion
        {
            set
            {
                //valida la descripción del aparato
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La descripción del aparato no debe estar vacía");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La descripción del aparato no debe tener más de 50 carácteres");
                }
                // The 50-character limit is measured before each ' is doubled, so the stored text
                // can run past 50; d'a is stored as d''a.
                descripcion = value.Replace("'", "''");

            }
            get
            {
                // The field keeps the case as entered; it is only uppercased when read.
                return descripcion.ToUpper();
            }
        }

        public string Consumo_Diario
        {
            set
            {
                //remplaza el . por , del consumo diario
                value = value.Replace(".", ",");


                //valida el consumo diario
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El consumo diario no puede estar vacío");
                }


                //valida que el consumo diario no excedante en 2 enteros
                if(value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 2)
                {
                    throw new S_GasExcepcion("E", "El consumo diario no puede tener más de 2 enteros");
                }
                //valida que el consumo diario no excedante en 3 decilames
                else if (value.Contains(",") && value.Substring(value.IndexOf(",")+1, value.Length - value.IndexOf(",") -1).Length > 3)
                {
                    throw new S_GasExcepcion("E", "El consumo diario no puede tener más de 3 decimales");
                }
                //valida que el consumo diario no excedante en 2 enteros
                else if (!value.Contains(",") && value.Length > 2)
                {
                    throw new S_GasExcepcion("E", "El consumo diario es muy largo\nFormato: 00,000");
                }






                try
                {
                    //convierte el consumo diario
                    consumo_diario = double.Parse(value).ToString().Replace(",", ".");
                }
                catch (System.FormatException)
                {
                    throw new S_GasExcepcion("E", "El consumo diario debe ser numérico");
                }
            }
            get
            {
                return this.consumo_diario;
            }
        }

        public string Cantidad
        {
            set
            {
                //valida la cantidad
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La cantidad de aparatos no puede estar vacío");
                }
                try
                {
                    //convierte la cantidad
                    cantidad = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "La cantidad de aparatos debe ser numérica y menor que 32767");
                }
                // A count of zero is accepted; only negative numbers fail.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "La cantidad de aparatos debe ser mayor que cero");
                }
            }
            get
            {
                return this.cantidad;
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
                    throw new S_GasExcepcion("E", "Se produjo un error con la vigencia del aparato");
                }
            }
            get
            {
                return this.vigente;
            }

        }
    }
}
