/*
 * Holds a commune code and name, checking each on set and throwing S_GasExcepcion with a message
 * when a rule fails. The code is an integer, parsed as short and turned back into text. The name
 * is limited to 50 characters, stored with single quotes doubled and returned uppercased.
 */
using Util;

namespace Control_de_Gas
{
    public class Obj_Comuna
    {
        private string cod_comuna;
        private string comuna;

        public string Cod_Comuna
        {
            set
            {
                //valida el código de la comuna
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código de la comuna no puede estar vacío");
                }
                try
                {
                    //convierte el código de la comuna
                    cod_comuna = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código de la comuna debe ser numérico y menor que 32767");
                }
                // Zero is accepted; only negative codes fail.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
            get
            {
                return this.cod_comuna;
            }
        }

        public string Comuna
        {
            set
            {
                //valida la comuna
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La comuna no debe estar vacía");
                }
                // The length check counts the raw text, so a 50-character name containing one ' is
                // stored with 51 characters.
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La comuna no debe tener más de 50 carácteres");
                }
                //Cambia la ' por ''
                comuna = value.Replace("'", "''");
            }
            get
            {
                return comuna.ToUpper();
            }
        }
        
    }
}
