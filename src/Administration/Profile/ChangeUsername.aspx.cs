using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq.Expressions;
using System.Web.Security;
using System.Web.UI.WebControls;
using CallaDor.App_Data;
using System.Linq;
using System.Web;

namespace CallaDor.Administration.Profile
{
    public partial class ChangeUsername : System.Web.UI.Page
    {
        /// <summary>
        /// Unauthenticated visitors are sent to the login page before any database access.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else if (!IsPostBack)
            {
                // Fill current username in the textbox it must be changed for
                CallaDorEntities entities = new CallaDorEntities();
                // Single throws if no administrator, or more than one, has the signed-in name.
                Administrator currentUser = entities.Administrators.Single(m => m.username == Page.User.Identity.Name);
                Update_Username.Text = currentUser.username;
            }
        }

        /// <summary>
        /// The new name is written straight from the textbox; a unique constraint in the database
        /// is what rejects a duplicate.
        /// </summary>
        protected void Update_Button_Click(object sender, EventArgs e)
        {
            CallaDorEntities entities = new CallaDorEntities();
            string currentUsername = User.Identity.Name;
            Administrator currentUser = entities.Administrators.Single(m => m.username == currentUsername);
            currentUser.username = Update_Username.Text;
            
            // Verify username is not being used
            try
            {
                // A duplicate name surfaces here as UpdateException, caught below.
                entities.SaveChanges();

                // If logged in username has changed take the user to login page
                if (currentUser.username != currentUsername)
                {
                    // Sign out
                    FormsAuthentication.SignOut();
                    // Redirect to the login page
                    FormsAuthentication.RedirectToLoginPage(); // there are more overloads available
                }
            }
            catch (System.Data.Entity.Core.UpdateException)
            {
                // The same message is shown for any UpdateException, not only a duplicate name.
                Update_ErrorMessage.Text = "El nombre de usuario ya existe. Utiliza uno diferente.";
                Update_Username.Focus();
            }
        }
    }
}
