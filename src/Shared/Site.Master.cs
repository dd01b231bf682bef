/*
 * Site master page: it sets the edit link to the administration editor with the current request
 * path as its edit value, and it shows the first stored logo when one exists.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace CallaDor.Shared {
    public partial class Site : System.Web.UI.MasterPage {
        protected void Page_Load(object sender, EventArgs e) {
            edit_url.NavigateUrl = "/Administration/EditContent.aspx?edit=" + this.Request.Path;

            App_Data.CallaDorEntities database = new App_Data.CallaDorEntities();

            //Verificar si existe el logo de la institución
            if (database.Logo_Filename.Count() > 0) {
                App_Data.Logo_Filename logo = database.Logo_Filename.First();
                this.institution_logo.ImageUrl = "~/Content/Images/" + logo.filename;
            } 
        }
    }
}
