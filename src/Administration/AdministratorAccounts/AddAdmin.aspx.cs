/*
 * Keeps the form behind a login check and, on submit, builds an Administrator from the text boxes,
 * storing an MD5 digest of the password instead of the password itself. The row is added to a
 * fresh context and saved; a failed save, caught as UpdateException, is reported as a username
 * already in use.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Administration.AdministratorAccounts
{
    public partial class AddAdmin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        protected void CreateButton_Click(object sender, EventArgs e)
        {
            // The two boxes must match exactly; on a mismatch nothing is written and both boxes
            // are cleared for retyping.
            if (Password.Text == Retype_Password.Text)
            {
                var database = new App_Data.CallaDorEntities();
                var admin = new App_Data.Administrator();
                admin.username = Username.Text;

                // MD5 hash Password
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.
                        Cryptography.MD5CryptoServiceProvider();
                // The password is hashed as UTF-8 bytes and the 16-byte digest is decoded as ASCII
                // into the stored string, so a login check must repeat these same steps to get an
                // equal value.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Password.Text);
                bytes = md5.ComputeHash(bytes);
                string password = new System.Text.ASCIIEncoding().GetString(bytes);
                admin.password = password;
                admin.name = Name.Text;
                admin.lastname = Lastname.Text;
                admin.email = Email.Text;

                // Save data into database
                database.AddToAdministrators(admin);
                try
                {
                    database.SaveChanges();
                    Username.Text = "";
                    Password.Text = "";
                    Name.Text = "";
                    Lastname.Text = "";
                    Email.Text = "";
                }
                catch (System.Data.Entity.Core.UpdateException)
                {
                    ErrorMessage.Text = "El nombre de usuario ya existe. Utiliza uno diferente.";
                    Username.Focus();
                }
            }
            else
            {
                ErrorMessage.Text = "La contraseña no se escribió correctamente.";
                Password.Text = "";
                Retype_Password.Text = "";
                Password.Focus();
            }
        }
    }
}
