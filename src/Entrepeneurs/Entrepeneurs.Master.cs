using System;

namespace CallaDor.Entrepeneurs
{
    public partial class Entrepeneurs : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Empty: this master only supplies the layout and its content placeholder.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
