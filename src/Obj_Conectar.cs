/*
 * Holds the login user, password and server name for a database connection. Each value is
 * validated when set and rejected with S_GasExcepcion, which shows an error box. Single quotes are
 * doubled in every stored value. The server name also gets a SQLEXPRESS instance suffix whose form
 * depends on the Internet application setting.
 */
using System;

namespace Control_de_Gas
{
    public class Obj_Conectar
    {
        private string nombre_usuario;
        private string contrasena;
        private string server;

        public string Nombre_Usuario
        {
            get { return nombre_usuario; }
            set
            {
                // Null and empty are rejected. The 30-character limit applies to the raw value, so
                // quote doubling can store more, e.g. "ab'c" (4 characters) is kept as "ab''c"
                // (5).
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre de usuario no debe estar vacío");
                }
                else if (value.Length > 30)
                {
                    throw new S_GasExcepcion("E", "El nombre de usuario no puede tener más de 30 carácteres");
                }
                else
                {
                    nombre_usuario = value.Replace("'", "''");
                }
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
                else if (value.Length > 30)
                {
                    throw new S_GasExcepcion("E", "La contraseña no puede tener más de 30 carácteres");
                }
                else
                {
                    // Stored with quotes doubled, so the getter returns the doubled form and not
                    // the text the user typed.
                    contrasena = value.Replace("'", "''");
                }
            }
        }

        public string Servidor
        {
            get { return server; }
            set
            {
                if (value == null || value.Equals(""))
                {
                    throw new S_GasExcepcion("E", "El nombre o dirección IP del servidor no debe estar vacío");
                }
                else
                {
                    // With Internet on, port 1433 goes before the instance name, e.g. "srv"
                    // becomes "srv,1433\SQLEXPRESS"; otherwise it becomes "srv\SQLEXPRESS".
                    if (Properties.Settings.Default.Internet)
                    {
                        server = value.Replace("'", "''") + ",1433\\SQLEXPRESS";
                    }
                    else
                    {
                        server = value.Replace("'", "''") + "\\SQLEXPRESS";
                    }
                }
            }
        }
    }
}
