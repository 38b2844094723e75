/*
 * Holds one gas cylinder record as validated text; each setter throws S_GasExcepcion on bad input
 * and otherwise stores a normalized string. The code and capacity are integers, parsed as short
 * and turned back into text. The unit, description and type are free text with each single quote
 * doubled. Only the description is uppercased on read; the unit and type are returned as stored.
 */
using Util;

namespace Control_de_Gas
{
    public class Obj_Cilindros
    {
        private string cod_cilindro;
        private string capacidad;
        private string unidad_medida;
        private string descripcion;
        private string tipo;

        public string Cod_Cilindro
        {
            set
            {
                //valida el código del cilindro
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código del cilindro no puede estar vacío");
                }
                try
                {
                    //convierte el código del cilindro
                    cod_cilindro = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código del cilindro debe ser numérico y menor que 32767");
                }
                // Zero passes; only negative codes fail.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
            get
            {
                return this.cod_cilindro;
            }
        }

        public string Capacidad
        {
            set
            {
                //valida la capacidad del cilindro
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La capacidad del cilindro no puede estar vacío");
                }
                try
                {
                    //convierte la capacidad
                    capacidad = short.Parse(value).ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "La capacidad del cilindro debe ser numérica y menor que 32767");
                }
                // A capacity of zero is accepted; only negative values are rejected.
                if (short.Parse(value) < 0)
                {
                    //valida que sea mayor que cero
                    throw new S_GasExcepcion("E", "La capacidad debe ser mayor que cero");
                }

            }
            get
            {
                return this.capacidad;
            }
        }

        public string Unidad_Medida
        {
            set
            {
                //valida la unidad de medida del cilindro
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La unidad de medida del cilindro no debe estar vacía");
                }
                // The two-character limit is checked before quotes are doubled, so "a'" passes and
                // is stored as three characters.
                if (value.Length > 2)
                {
                    throw new S_GasExcepcion("E", "La unidad de medida del cilindro no debe tener más de 2 carácteres");
                }
                unidad_medida = value.Replace("'", "''");
            }
            get
            {
                return unidad_medida;
            }
        }

        public string Descripcion
        {
            set
            {
                //valida la descripción del cilindro
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La descripción del cilindro no debe estar vacía");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La descripción del cilindro no debe tener más de 50 carácteres");
                }
                // The 50-character limit applies to the raw text, before each ' is doubled.
                descripcion = value.Replace("'", "''");
            }
            get
            {
                // The field keeps the case as entered; it is only uppercased when read.
                return descripcion.ToUpper();
            }
        }

        public string Tipo
        {
            set
            {
                //valida el tipo de cilindro
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El tipo de cilindro no debe estar vacío");
                }

                tipo = value.Replace("'", "''");
            }
            get
            {
                return tipo;
            }
        }
    }
}
