using System;
using System.Data;
using System.Data.SqlServerCe;

namespace Quanorel.Hitbase.DataBaseEngine.DialogDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the saved designs of the Dialog table, in the way of ParticipantTableAdapter.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DialogTableAdapter : System.ComponentModel.Component
    {
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;

        public DialogTableAdapter(DataBase db)
        {
            this._connection = db.Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected internal SqlCeDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new SqlCeDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Dialog";
            tableMapping.ColumnMappings.Add("DialogID", "DialogID");
            tableMapping.ColumnMappings.Add("CategoryID", "CategoryID");
            tableMapping.ColumnMappings.Add("DialogXML", "DialogXML");
            this._adapter.TableMappings.Add(tableMapping);
            // delete command
            SqlCeCommand cmd = new SqlCeCommand("DELETE FROM [Dialog] WHERE (([DialogID] = @p1))", this._connection);
            this._adapter.DeleteCommand = cmd;
            cmd.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.Int, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "DialogID", DataRowVersion.Original, null));
            // insert command
            cmd = new SqlCeCommand("INSERT INTO [Dialog] ([CategoryID], [DialogXML]) VALUES (@p1, @p2)", this._connection);
            this._adapter.InsertCommand = cmd;
            cmd.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.Int, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "CategoryID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p2", SqlDbType.NText, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "DialogXML", DataRowVersion.Current, null));
            // update command
            cmd = new SqlCeCommand("UPDATE [Dialog] SET [CategoryID] = @p1, [DialogXML] = @p2 WHERE (([DialogID] = @p3))", this._connection);
            this._adapter.UpdateCommand = cmd;
            cmd.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.Int, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "CategoryID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p2", SqlDbType.NText, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "DialogXML", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p3", SqlDbType.Int, 0, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "DialogID", DataRowVersion.Original, null));
            // select command
            this._adapter.SelectCommand = new SqlCeCommand("SELECT [DialogID], [CategoryID], [DialogXML] FROM [Dialog] WHERE CategoryID=?", this._connection);
            this._adapter.SelectCommand.Parameters.Add(new SqlCeParameter("@Param1", SqlDbType.Int, 4, ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "CategoryID", DataRowVersion.Current, null));
        }

        public virtual int FillByCategoryID(DialogDataSet.DialogDataTable dataTable, int Param1)
        {
            this.Adapter.SelectCommand.Parameters[0].Value = Param1;
            dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(DialogDataSet.DialogDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow dataRow)
        {
            return this.Adapter.Update(new DataRow[] { dataRow });
        }
    }
}
