/*
 * Signs administrators in: on load it shows the first stored logo, if any. The login control's
 * authenticate event checks the entered name and password against the Administrators table and
 * sets the result the control acts on.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace CallaDor.Administration {
    public partial class Login : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();
            
            //Verificar si existe el logo de la institución
            if (database.Logo_Filename.Count() > 0) {
                App_Data.Logo_Filename logo = database.Logo_Filename.First();
                this.institution_logo.ImageUrl = "~/Content/Images/" + logo.filename;
            }
        }

        protected void login_Authenticate(object sender, AuthenticateEventArgs e) {
            // Hands the control's username and password to Authentication; only a true result lets
            // the control sign the user in.
            e.Authenticated = Authentication(login_form.UserName, login_form.Password);
        }

        private bool Authentication(string username, string password) {
            App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();

            //Buscar por usuario en la base de datos
            App_Data.Administrator admin;
            try {
                // The name match ignores case; Single throws InvalidOperationException when no row
                // or more than one row matches, and either case rejects the login.
                admin = (from m in database.Administrators
                         where m.username.ToLower() == username.ToLower()
                         select m).Single();
            } catch (InvalidOperationException) {
                return false;
            }

            //Hashing de contraseña
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
            // The password is hashed as UTF-8 bytes with MD5, and the 16 hash bytes are read back
            // as ASCII text, so the stored password column must hold text produced the same way.
            byte[] arreglo = md5.ComputeHash(utf8.GetBytes(password));
            ASCIIEncoding encoding = new ASCIIEncoding();
            password = encoding.GetString(arreglo);

            if (admin.password == password) {
                return true;
            }
            
            return false;
        }
    }
}
