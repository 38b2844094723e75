/*
 * Holds a supervisor's code, name and active flag. Each setter validates its input and throws
 * S_GasExcepcion with a message on bad input.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Supervisor
    {
        private string cod_supervisor;
        private string nombre;
        private Boolean vigente;

        public string Cod_Supervisor
        {
            get { return cod_supervisor; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código del supervisor no puede estar vacío");
                }
                // The 6-character limit is on the raw text and counts a minus sign, so "-12345"
                // passes while "1234567" does not. Six characters always fit in an int.
                if (value.ToString().Length > 6)
                {
                    throw new S_GasExcepcion("E", "El código del supervisor no debe tener más de 6 dígitos");
                }
                try
                {
                    int i = int.Parse(value);
                    // Storing the parsed int drops leading zeros, e.g. "000045" becomes "45".
                    cod_supervisor = i.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código del supervisor debe ser numérico");
                }
                if (int.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
        }
        public string Nombre
        {
            get { return nombre.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre del supervisor no debe estar vacío");
                }
                // The 90-character limit is on the raw input; quote doubling can make the stored
                // text longer.
                if (value.Length > 90)
                {
                    throw new S_GasExcepcion("E", "El nombre del supervisor no debe tener más de 90 carácteres");
                }
                nombre = value.Replace("'", "''");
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
