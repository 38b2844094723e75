/*
 * Holds one establishment record as validated text. Each setter checks its input, throws
 * S_GasExcepcion on failure, and otherwise stores a normalized string. Numeric fields go through
 * int.Parse. Free-text fields have their single quotes doubled and a length limit, and the name
 * and address are uppercased on read. DV_RBD and ID_Sia are optional: a null or empty input stores
 * the four-letter text "null" instead of failing.
 */
using Util;

namespace Control_de_Gas
{
    public class Obj_Establecimiento
    {
        private string cod_establecimiento;
        private string cod_rbd;
        private string dv_rbd;
        private string nombre;
        private string direccion;
        private string id_sia;
        private bool vigente;

        public string Cod_Establecimiento
        {
            set
            {
                //valida el código del establecimiento
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código del establecimientos no puede estar vacío");
                }
                // The length is measured on the raw text before parsing, so at most six digits (up
                // to 999999) get through, which fits an int. "-12345" is six characters and passes
                // here, so the sign check below is what rejects it.
                if (value.ToString().Length > 6)
                {
                    throw new S_GasExcepcion("E", "El código del establecimiento no debe tener más de 6 dígitos");
                }
                try
                {
                    //convierte el código del establecimiento
                    cod_establecimiento = int.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código del establecimiento debe ser numérico");
                }
                // Zero passes; only negative codes are rejected.
                if (int.Parse(value) < 0)
                {
                    //Valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }



            }
            get
            {
                return this.cod_establecimiento;
            }
        }

        public string Cod_RBD
        {
            set
            {
                //valida el código RBD del establecimiento
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código RBD no debe estar vacío");
                }
                // The 10-character limit is checked before each ' is doubled.
                if (value.Length > 10)
                {
                    throw new S_GasExcepcion("E", "El código RBD no debe tener más de 10 carácteres");
                }
                cod_rbd = value.Replace("'", "''");
            }
            get
            {
                return this.cod_rbd;
            }
        }

        public string DV_RBD
        {
            set
            {
                //valida el DV del código RBD del establecimiento
                if (value == null || value.Equals(""))
                {
                    // A missing check digit is stored as the text "null", not as a null reference,
                    // so the getter returns "null".
                    dv_rbd = "null";
                    return;
                }
                // A check digit that is present must be exactly one character, and it is stored as
                // given.
                if (value.Length > 1)
                {
                    throw new S_GasExcepcion("E", "El dígito verificador del código RBD no debe tener más de 1 carácter");
                }
                dv_rbd = value;
            }
            get
            {
                return this.dv_rbd;
            }
        }

        public string Nombre
        {
            set
            {
                //valida el nombre del establecimiento
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre del establecimiento no debe estar vacío");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "El nombre del establecimiento no debe tener más de 50 carácteres");
                }
                // The name is limited to 50 raw characters. Single quotes are doubled, and the
                // getter returns the name uppercased.
                nombre = value.Replace("'", "''");
            }
            get
            {
                return nombre.ToUpper();
            }
        }

        public string Direccion
        {
            set
            {
                //valida el direccion del establecimiento
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La dirección del establecimiento no debe estar vacía");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La dirección del establecimiento no debe tener más de 50 carácteres");
                }
                // The address follows the same rule as the name: 50 raw characters, quotes
                // doubled, uppercased on read.
                direccion = value.Replace("'", "''");
            }
            get
            {
                return direccion.ToUpper();
            }
        }

        public string ID_Sia
        {
            set
            {
                //valida el id_sia del establecimiento
                if (value == null || value.Equals(""))
                {
                    // As with DV_RBD, a missing ID is stored as the text "null" rather than as a
                    // number.
                    id_sia = "null";
                    return;
                }
                try
                {
                    //convierte el id_sia del establecimiento
                    id_sia = int.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El ID del Sia debe ser numérico");
                }
                // Zero is allowed; only negative IDs fail.
                if (int.Parse(value) < 0)
                {
                    //Valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El ID del Sia debe ser mayor que cero");
                }
            }
            get
            {
                return this.id_sia;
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
                    throw new S_GasExcepcion("E", "Se produjo un error con la vigencia del establecimiento");
                }
            }
            get
            {
                return this.vigente;
            }

        }
    }
}
