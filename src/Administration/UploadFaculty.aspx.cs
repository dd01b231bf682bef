using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace CallaDor.Administration
{
    public partial class UploadFaculty : System.Web.UI.Page
    {
        // Se verifica que el usuario este logueado
        protected void Page_Load(object sender, EventArgs e)
        {
            // Si el usuario no esta autenticado
            if (!this.User.Identity.IsAuthenticated)
            {
                // Redirige a login.aspx
                Response.Redirect("/Administration/Login.aspx");
            }
        }

        // Sube el archivo al servidor para posteriormente procesarlo
        protected void btnUpload_Click(object sender, EventArgs e)
        {
            // Verifica que el archivo exista
            if (txtFilePath.HasFile)
            {
                // Connection en la base de datos
                OleDbConnection oledbConn = new OleDbConnection();
                // Enviar un comando en la base de datos
                OleDbCommand oledbCmd = new OleDbCommand();
                // Usado para obtener un adaptador de informacion
                OleDbDataAdapter oleda = new OleDbDataAdapter();
                // Donde se almacena la informacion del resultado
                DataSet ds = new DataSet();
                // Para buscar en la base de datos
                String query = null;
                // Para obtener la conexion
                String connectionString = "";

                // Obtiene la extension del archivo
                String FileExtension = Path.GetExtension(txtFilePath.FileName).ToLower();
                // Nombre propio de esta carga, para que dos cargas a la vez no compartan el archivo
                String uploadedFile = "~/Content/Faculty" + Guid.NewGuid().ToString("N") + FileExtension;
                // Valida que la extension del archivo sea xls
                if (FileExtension == ".xls" || FileExtension == ".xlsx")
                {
                    // Guarda el archivo en el servidor
                    txtFilePath.SaveAs(Server.MapPath(uploadedFile));
                }
                else
                {
                    // Muestra mensaje de error
                    lblMessage.Text = "Sólo los archivos de Excel son permitidos";
                    // Cambia el color del texto en pantalla
                    lblMessage.ForeColor = System.Drawing.Color.Red;
                    // hace visible el texto
                    lblMessage.Visible = true;
                    // Returning before the try keeps the finally block from running, so
                    // File.Delete is never called for a file that was never saved.
                    return;
                }
                // Extrae la direccion del archivo en el servidor
                String pathToExcelFile = Server.MapPath(uploadedFile);

                // Si el arhivo es xls
                if (FileExtension.Trim() == ".xls")
                {
                    // Obtiene la cadena para establecer la conexionn
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathToExcelFile
                        + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=2\"";
                }
                // Si el archivo es xlsx
                else if (FileExtension.Trim() == ".xlsx")
                {
                    // Obtiene la cadena para establecer la conexionn
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathToExcelFile
                        + ";Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=2\"";
                }

                // Conexion a la base de datos con el query correspondiente
                query = "SELECT [Docentes] FROM [Sheet1$]";
                // Captura excepciones
                try
                {
                    // Crea un objeto para la conexion
                    oledbConn = new OleDbConnection(connectionString);
                    // Verifica que la conexion no este abierta
                    if (oledbConn.State == ConnectionState.Closed)
                        // Abre conexion
                        oledbConn.Open();
                    // Envia el query en la conexion correspondiente
                    oledbCmd = new OleDbCommand(query, oledbConn);
                    // Obtiene la informacion del resultado del query
                    oleda = new OleDbDataAdapter(oledbCmd);
                    // Ejecuta el query
                    ds = new DataSet();
                    // HDR=Yes makes the first sheet row the column headers, so "Docentes" must be
                    // a header in Sheet1. A missing sheet or column raises an OleDbException,
                    // which is handled below.
                    oleda.Fill(ds);

                    // Establece un objeto para mostrar el resultado de la consulta
                    GridView grid = new GridView();
                    // The grid is never shown. It only turns the table into rows of cell text.
                    grid.DataSource = ds.Tables[0];
                    grid.DataBind();

                    // Contadores
                    int added = 0;
                    // These counts only feed the summary message.
                    int editted = 0;

                    // Conexion con la base de datos
                    CallaDor.App_Data.CallaDorEntities entities
                        = new CallaDor.App_Data.CallaDorEntities();
                    CallaDor.App_Data.Faculty faculty;
                    // Each data row of the sheet is handled in order, and rows with an empty first
                    // cell are skipped.
                    foreach (GridViewRow row in grid.Rows)
                    {
                        // Obtiene para el comparador LINQ
                        string facultyId = row.Cells[0].Text;
                        // Verifica que no sea una celda vacia
                        if (facultyId == "&nbsp;")
                        {
                            // La fila esta vacia
                        }
                        else
                        {
                            // Verifica que el registro no exista
                            if (entities.Faculties.Count(m => m.local_id == facultyId) == 0)
                            {
                                // Crea un nuevo usuario
                                faculty = new CallaDor.App_Data.Faculty();
                                // The spreadsheet value is stored as text, exactly as the grid
                                // produced it.
                                faculty.local_id = facultyId;
                                // The same column holds the creation date and, on re-upload, the
                                // refresh date. FacultyConnection uses it to decide whether the ID
                                // is still current.
                                faculty.creation_update_date = DateTime.Now;
                                entities.Faculties.AddObject(faculty);
                                // Each insert is saved immediately so the Count query for later
                                // rows can see it. An ID repeated further down the same file then
                                // takes the update branch instead of being inserted twice.
                                entities.SaveChanges();
                                // Counts one per inserted row, including an ID seen earlier in the
                                // file only if it was not yet in the table.
                                added++;
                            }
                            else
                            {
                                // Busca el registro y lo actualiza
                                faculty = entities.Faculties.Single(m => m.local_id == facultyId);
                                // Single throws InvalidOperationException when two stored rows
                                // share this ID, and that exception reaches the catch below.
                                // Updates made here are only persisted by the SaveChanges after
                                // the loop.
                                faculty.creation_update_date = DateTime.Now;
                                // Counts every matching ID, even one already refreshed earlier in
                                // the same file.
                                editted++;
                            }
                        }
                    }
                    // Guarda las fechas actualizadas
                    entities.SaveChanges();
                    // Despliega mensaje de guardado
                    lblMessage.Text = "Los datos se han actualizado satisfactoriamente. " +
                        "<br>Total de docentes agregados: <i>" + added + "</i>" +
                        "<br>Total de docentes actualizados: <i>" + editted + "</i>";
                    // The message contains <br> and <i> tags, and the Label renders its Text as
                    // markup.
                    lblMessage.ForeColor = System.Drawing.Color.Green;
                    lblMessage.Visible = true;
                }
                // Captura la excepcion
                catch (OleDbException)
                {
                    // Muestra mensaje en caso de algun error
                    lblMessage.Text = "Error en el formato del archivo de Excel.";
                    // Cambia el color de la letra
                    lblMessage.ForeColor = System.Drawing.Color.Red;
                    // Hace visible el texto
                    lblMessage.Visible = true;
                }
                // Retorna un error cuando no se encuentra alguna de las bibliotecas necesarias
                catch (InvalidOperationException) 
                {
                    // Despliega un mensaje
                    lblMessage.Text = "Falta un componente necesario en el servidor. Descargar e instalar \"Microsoft Access Database Engine 2010 Redistributable\" en el servidor." +
                        " Para ir a la página de descarga de este componente haz click <a href=\"http://www.microsoft.com/downloads/en/details.aspx?familyid=C06B8369-60DD-4B64-A44B-84B371EDE16D&displaylang=en&WT.mc_id=soc-n-[TR]-loc-[Services]-[exampleuser]\">AQUI</a>";
                    // Cambia el color de la letra
                    lblMessage.ForeColor = System.Drawing.Color.Red;
                    // Hace visible el texto
                    lblMessage.Visible = true;
                }
                // Clausulas finales
                finally 
                {
                    // Cierra el adaptador
                    oleda.Dispose();
                    // Termina la conexion a la base de datos
                    oledbConn.Close();
                    // Termina la conexion a la base de datos sin importar si hubo error
                    oledbConn.Dispose();
                    // Elimina archivo del servidor
                    File.Delete(pathToExcelFile);
                }
            }
            else
            {
                // Muestra mensaje en caso de algun error
                lblMessage.Text = "Selecciona un archivo de Excel primeramente";
                // Cambia el color de la letra
                lblMessage.ForeColor = System.Drawing.Color.Red;
                // Hace visible el texto
                lblMessage.Visible = true;
            }
        }
    }
}
