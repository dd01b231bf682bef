/*
 * Shows and edits the signed-in administrator's name, last name and email. On first load the
 * fields are filled from the administrator row matching the signed-in username. On a button click
 * the same row is looked up again, overwritten with the box values and saved, and a label reports
 * the outcome.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Entity.Core;

namespace CallaDor.Administration.Profile
{
    public partial class ChangeProfile : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!User.Identity.IsAuthenticated)
            {
                Response.Redirect("/Administration/Login.aspx");
            }
            else
            {
                // Filling only on the first request keeps posted-back edits from being replaced by
                // stored values before the click handler reads them.
                if(!IsPostBack)
                {
                    var entities = new App_Data.CallaDorEntities();
                    App_Data.Administrator row = entities.Administrators.Single(m => m.username == this.User.Identity.Name);

                    Update_Name.Text = row.name;
                    Update_Lastname.Text = row.lastname;
                    Update_Email.Text = row.email;
                }
            }
        }

        protected void Update_Button_Click(object sender, EventArgs e)
        {
            success_label.Text = "";
            error_label.Text = "";

            var entities = new App_Data.CallaDorEntities();
            string currentUsername = User.Identity.Name;
            App_Data.Administrator row = entities.Administrators.Single(m => m.username == currentUsername);

            
            row.name = Update_Name.Text;
            row.lastname = Update_Lastname.Text;
            row.email = Update_Email.Text;
            
            try
            {
                entities.SaveChanges();
                success_label.Text = "Su perfil ha sido actualizado exitosamente.";
            }
            catch (UpdateException)
            {
                // An UpdateException leaves the edits unsaved, while the typed values stay in the
                // boxes.
                error_label.Text = "Su perfil no fué actualizado debido a un error. Intente nuevamente.";
            }
        }
    }
}
