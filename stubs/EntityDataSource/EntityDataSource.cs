// Stand-in for System.Web.UI.WebControls.EntityDataSource (System.Web.Entity), which is neither part
// of Mono nor served by a package registry here. Given ConnectionString, DefaultContainerName and
// EntitySetName, it hands a bound control the rows of that entity set, read through Entity
// Framework 6; it only selects.
using System.Collections;
using System.Data;
using System.Data.Entity.Core.EntityClient;

namespace System.Web.UI.WebControls
{
    public class EntityDataSource : DataSourceControl
    {
        public string ConnectionString { get; set; }
        public string DefaultContainerName { get; set; }
        public string EntitySetName { get; set; }

        protected override DataSourceView GetView(string viewName)
        {
            return new EntitySetView(this, viewName);
        }

        private class EntitySetView : DataSourceView
        {
            private readonly EntityDataSource owner;

            public EntitySetView(EntityDataSource owner, string viewName) : base(owner, viewName)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The select arguments are ignored here, so a bound control's sorting and paging are
            /// not applied, whereas the real EntityDataSource applies them.
            /// </summary>
            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                var table = new DataTable();
                using (var connection = new EntityConnection(owner.ConnectionString))
                {
                    connection.Open();
                    EntityCommand command = connection.CreateCommand();
                    command.CommandText = "SELECT VALUE e FROM " + owner.DefaultContainerName + "." + owner.EntitySetName + " AS e";
                    using (EntityDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        while (reader.Read())
                        {
                            if (table.Columns.Count == 0)
                            {
                                for (int i = 0; i < reader.FieldCount; i++)
                                    table.Columns.Add(reader.GetName(i));
                            }
                            var row = table.NewRow();
                            for (int i = 0; i < reader.FieldCount; i++)
                                row[i] = reader.GetValue(i);
                            table.Rows.Add(row);
                        }
                    }
                }
                return table.DefaultView;
            }
        }
    }
}
