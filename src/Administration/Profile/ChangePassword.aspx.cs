/*
 * Lets a signed-in administrator replace their own password, and Page_Load redirects
 * unauthenticated visitors to the login page. The click handler requires both entries to match. It
 * then loads the administrator row whose username equals the signed-in name, stores a hash of the
 * new password in it and saves. On a mismatch it clears both boxes and puts focus back on the
 * first one.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Entity.Core;
using System.Security.Cryptography;

namespace CallaDor.Administration.Profile
{
    using CallaDor.App_Data;

    public partial class ChangePassword : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        protected void ChangePassword_Button_Click(object sender, EventArgs e)
        {
            success_label.Text = "";
            error_label.Text = "";

            if (NewPassword.Text == Retype_NewPassword.Text)
            {
                var entities = new App_Data.CallaDorEntities();
                // Single throws if no row, or more than one row, has this username.
                Administrator row = entities.Administrators.Single(m => m.username == this.User.Identity.Name);


                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                // MD5 produces 16 bytes from the UTF-8 bytes of the typed password.
                byte[] bytes = md5.ComputeHash(utf8.GetBytes(NewPassword.Text));

                System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                // The hash bytes are turned into a string by ASCII decoding before being stored.
                row.password = ascii.GetString(bytes);

                try
                {
                    entities.SaveChanges();
                    NewPassword.Text = "";
                    Retype_NewPassword.Text = "";
                    success_label.Text = "Su contraseña ha sido actualizada exitosamente.";
                }
                catch (UpdateException)
                {
                    error_label.Text = "Error, intente nuevamente.";
                }
            }
            else
            {
                error_label.Text = "La contraseña no se escribió correctamente.";
                NewPassword.Text = "";
                Retype_NewPassword.Text = "";
                NewPassword.Focus();
            }
        }

        
    }
}
