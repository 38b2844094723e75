/*
 * Holds a user name and password with validated setters that throw S_GasExcepcion with a message
 * on bad input, plus two plain role flags.
 */
namespace Control_de_Gas
{
    public class Obj_Usuario
    {
        private string nombre_usuario;
        private string contrasena;
        private bool jefe;
        private bool administrador;

        
        public string Nombre_usuario
        {
            get { return nombre_usuario; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre de usuario no debe estar vacío");
                }
                if (value.Length > 30)
                {
                    throw new S_GasExcepcion("E", "El nombre de usuario no debe tener más de 30 carácteres");
                }
                // Spaces are rejected outright, but single quotes are removed rather than
                // rejected, so "ab'c" is stored as "abc". Length is checked before the removal.
                if (value.Contains(" "))
                {
                    throw new S_GasExcepcion("E", "El nombre de usuario no debe contener espacios");
                }
                nombre_usuario = value.Replace("'", "");
            }
        }
        public string Contrasena
        {
            get { return contrasena; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "La contraseña no debe estar vacía");
                }
                if (value.Length > 30)
                {
                    throw new S_GasExcepcion("E", "La contraseña no debe tener más de 30 carácteres");
                }
                // Unlike the user name, quotes in the password are doubled, e.g. "a'b" becomes
                // "a''b", and the getter returns that doubled form.
                contrasena = value.Replace("'", "''");
            }
        }
        /// <summary>
        /// Plain flag with no validation; it and Administrador both default to false.
        /// </summary>
        public bool Jefe
        {
            get { return jefe; }
            set
            {
                jefe = value;
            }
        }
        public bool Administrador
        {
            get { return administrador; }
            set
            {
                administrador = value;
            }
        }

    }
}
