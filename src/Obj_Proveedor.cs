/*
 * Holds a supplier record as strings whose setters check length and form, throwing S_GasExcepcion
 * with a message on bad input. Optional fields (address, phones, email) store the text "null" when
 * empty, while the code and name reject empty input. Free text has its single quotes doubled.
 * Nombre and Direccion are stored as entered and upper-cased by their getters.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Proveedor
    {
        private string cod_proveedor;
        private string nombre;
        private string direccion;
        private string telefono1;
        private string telefono2;
        private string email;
        private Boolean vigente;

        public string Cod_Proveedor
        {
            get { return cod_proveedor; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El código del proveedor no puede estar vacío");
                }
                try
                {
                    // short.Parse limits the code to -32768..32767. Larger text throws
                    // OverflowException, which the bare catch reports with the same message as
                    // non-numeric text. "0042" is stored as "42".
                    short s = short.Parse(value);
                    cod_proveedor = s.ToString();
                }
                catch
                {
                    throw new S_GasExcepcion("E", "El código del proveedor debe ser numérico y menor que 32767");
                }
                if (short.Parse(value) < 0)
                {
                    throw new S_GasExcepcion("E", "El código debe ser mayor que cero");
                }
            }
        }
        public string Nombre
        {
            // The value is upper-cased on each read, so the getter needs Nombre to have been set
            // first, since it calls ToUpper on the field.
            get { return nombre.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre del proveedor no debe estar vacío");
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "El nombre del proveedor no debe tener más de 50 carácteres");
                }
                // The 50 limit applies before quote doubling, so the stored text can be longer
                // than 50 characters.
                nombre = value.Replace("'", "''");
            }
        }
        public string Direccion
        {
            // If Direccion was set empty, the getter returns "NULL", the upper-cased placeholder.
            get { return direccion.ToUpper(); }
            set
            {
                if (value == null || value.Equals(""))
                {
                    direccion = "null";
                    return;
                }
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "La dirección del proveedor no debe tener más de 50 carácteres");
                }
                direccion = value.Replace("'", "''");
            }
        }
        public string Telefono1
        {
            get { return telefono1; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    telefono1 = "null";
                    return;
                }
                // Only length is checked; any characters are accepted as a phone number.
                if (value.Length > 20)
                {
                    throw new S_GasExcepcion("E", "El teléfono 1  no debe tener más de 20 carácteres");
                }
                telefono1 = value.Replace("'", "''");
            }
        }
        public string Telefono2
        {
            get { return telefono2; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    telefono2 = "null";
                    return;
                }
                if (value.Length > 20)
                {
                    throw new S_GasExcepcion("E", "El teléfono 2  no debe tener más de 20 carácteres");
                }
                telefono2 = value.Replace("'", "''");
            }
        }
        public string Email
        {
            get { return email; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    email = "null";
                    return;
                }
                // There is no format check beyond length; any text up to 50 characters is
                // accepted.
                if (value.Length > 50)
                {
                    throw new S_GasExcepcion("E", "El eMail  no debe tener más de 50 carácteres");
                }
                email = value.Replace("'", "''");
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
