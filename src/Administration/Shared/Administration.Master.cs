/*
 * Master page for the administration area that shows the institution logo named by the first
 * Logo_Filename row, and leaves the image URL unchanged when that table is empty.
 */
using System;
using System.Linq;

namespace CallaDor.Administration.Shared
{
    public partial class Administration : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var database = new App_Data.CallaDorEntities();

            if (database.Logo_Filename.Count() > 0)
            {
                var row = database.Logo_Filename.First();
                institution_logo.ImageUrl = "~/Content/Images/" + row.filename;
            }
        }
    }
}
