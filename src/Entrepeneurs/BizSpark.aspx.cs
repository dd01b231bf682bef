using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CallaDor.Entrepeneurs
{
    public partial class BizSpark : System.Web.UI.Page
    {
        // Se obtiene el texto correspondiente para la administracion de la seccion de BizSpark
        protected void Page_Load(object sender, EventArgs e)
        {
            // Obtiene objeto de la base de datos con el modelo de Entity Framework
            CallaDor.App_Data.CallaDorEntities entities
                = new CallaDor.App_Data.CallaDorEntities();
            // Obtiene la ruta de la pagina
            String source = Request.Path;
            // Realiza un query en la base de datos
            CallaDor.App_Data.Content result = entities.Contents.Single(m => m.source == source);
            // Escribe dentro del contenedor
            main_content_area.InnerHtml = result.content1;
        }
    }
}
