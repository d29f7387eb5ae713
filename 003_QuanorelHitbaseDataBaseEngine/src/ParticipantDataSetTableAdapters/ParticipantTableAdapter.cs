using System;
using System.Data;
using System.Data.SqlServerCe;
using Quanorel.Hitbase.DataBaseEngine.Properties;

namespace Quanorel.Hitbase.DataBaseEngine.ParticipantDataSetTableAdapters
{
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [System.ComponentModel.DataObject(true)]
    public class ParticipantTableAdapter : System.ComponentModel.Component
    {
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeTransaction _transaction;
        private SqlCeCommand[] _commandCollection;
        private bool _clearBeforeFill;

        [System.Diagnostics.DebuggerNonUserCode]
        public ParticipantTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        public ParticipantTableAdapter(DataBase db) : this()
        {
            this.Connection = db.Connection;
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

        [System.Diagnostics.DebuggerNonUserCode]
        internal SqlCeConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if (this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if (this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                    {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal SqlCeTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (this.Adapter != null && this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (this.Adapter != null && this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (this.Adapter != null && this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected SqlCeCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitAdapter()
        {
            this._adapter = new System.Data.SqlServerCe.SqlCeDataAdapter();

            // table mappings
            System.Data.Common.DataTableMapping tableMapping
                = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Participant";
            tableMapping.ColumnMappings.Add("ParticipantID", "ParticipantID");
            tableMapping.ColumnMappings.Add("PersonGroupID", "PersonGroupID");
            tableMapping.ColumnMappings.Add("RoleID", "RoleID");
            tableMapping.ColumnMappings.Add("CDID", "CDID");
            tableMapping.ColumnMappings.Add("TrackNumber", "TrackNumber");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            this._adapter.TableMappings.Add(tableMapping);

            // delete command
            SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand = cmd;
            cmd.Connection = this.Connection;
            cmd.CommandText = "DELETE FROM [Participant] WHERE (([ParticipantID] = @p1))";
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.Int, 0,
                            System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "ParticipantID", System.Data.DataRowVersion.Original, null));

            // insert command
            cmd = new SqlCeCommand();
            this._adapter.InsertCommand = cmd;
            cmd.Connection = this.Connection;
            cmd.CommandText = "INSERT INTO [Participant] ([PersonGroupID], [RoleID], [CDID], [TrackNumber], [Comment]) VALUES (@p1, @p2, @p3, @p4, @p5)";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "PersonGroupID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p2", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "RoleID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p3", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "CDID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p4", System.Data.SqlDbType.Int, 0,
                ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                "TrackNumber", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.NText, 0,
                ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                "Comment", DataRowVersion.Current, null));

            // update command
            cmd = new SqlCeCommand();
            this._adapter.UpdateCommand = cmd;
            cmd.Connection = this.Connection;
            cmd.CommandText = "UPDATE [Participant] SET [PersonGroupID] = @p1, [RoleID] = @p2, [CDID] = @p3, [TrackNumber] = @p4, [Comment] = @p5 WHERE (([ParticipantID] = @p6))";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new SqlCeParameter("@p1", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "PersonGroupID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p2", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "RoleID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p3", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "CDID", DataRowVersion.Current, null));
            cmd.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.Int, 0,
                ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                "TrackNumber", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.NText, 0,
                ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                "Comment", DataRowVersion.Current, null));
            cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p6", SqlDbType.Int, 0,
                            ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)),
                            "ParticipantID", DataRowVersion.Original, null));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitConnection()
        {
            this._connection = new System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = Settings.Default.templateConnectionString2;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitCommandCollection()
        {
            this._commandCollection = new System.Data.SqlServerCe.SqlCeCommand[2];

            // select command
            this._commandCollection[0] = new System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [ParticipantID], [PersonGroupID], [RoleID], [CDID], [TrackNumber], [Comment] FROM [Participant]";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;

            this._commandCollection[1] = new System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT [ParticipantID], [PersonGroupID], [RoleID], [CDID], [TrackNumber], [Comment] FROM [Participant] WHERE CDID=?";
            this._commandCollection[1].CommandType = System.Data.CommandType.Text;

            this._commandCollection[1].Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@Param1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "CDID", System.Data.DataRowVersion.Current, null));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ParticipantDataSet.ParticipantDataTable dataTable)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ParticipantDataSet.ParticipantDataTable GetData()
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ParticipantDataSet.ParticipantDataTable dataTable = new ParticipantDataSet.ParticipantDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByCdId(ParticipantDataSet.ParticipantDataTable dataTable, Nullable<int> Param1)
        {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if (Param1.HasValue)
            {
                this.Adapter.SelectCommand.Parameters[0].Value = Param1.Value;
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = DBNull.Value;
            }
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual ParticipantDataSet.ParticipantDataTable GetDataByCdId(Nullable<int> Param1)
        {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if (Param1.HasValue)
            {
                this.Adapter.SelectCommand.Parameters[0].Value = Param1.Value;
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = DBNull.Value;
            }
            ParticipantDataSet.ParticipantDataTable dataTable = new ParticipantDataSet.ParticipantDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(ParticipantDataSet.ParticipantDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(ParticipantDataSet dataSet)
        {
            return this.Adapter.Update(dataSet, "Participant");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            return this.Adapter.Update(new DataRow[] { dataRow });
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int p1)
        {
            SqlCeCommand command = this.Adapter.DeleteCommand;
            command.Parameters[0].Value = p1;
            return ExecuteNonQuery(command);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(Nullable<int> p1, Nullable<int> p2, Nullable<int> p3, Nullable<int> p4, string p5)
        {
            SqlCeCommand command = this.Adapter.InsertCommand;
            SetParameters(command, p1, p2, p3, p4, p5);
            return ExecuteNonQuery(command);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(Nullable<int> p1, Nullable<int> p2, Nullable<int> p3, Nullable<int> p4, string p5, int p6)
        {
            SqlCeCommand command = this.Adapter.UpdateCommand;
            SetParameters(command, p1, p2, p3, p4, p5);
            command.Parameters[5].Value = p6;
            return ExecuteNonQuery(command);
        }

        private static void SetParameters(SqlCeCommand command, Nullable<int> personGroupId, Nullable<int> roleId, Nullable<int> cdId, Nullable<int> trackNumber, string comment)
        {
            command.Parameters[0].Value = personGroupId.HasValue ? (object)personGroupId.Value : DBNull.Value;
            command.Parameters[1].Value = roleId.HasValue ? (object)roleId.Value : DBNull.Value;
            command.Parameters[2].Value = cdId.HasValue ? (object)cdId.Value : DBNull.Value;
            command.Parameters[3].Value = trackNumber.HasValue ? (object)trackNumber.Value : DBNull.Value;
            command.Parameters[4].Value = comment == null ? DBNull.Value : (object)comment;
        }

        private static int ExecuteNonQuery(SqlCeCommand command)
        {
            ConnectionState previousState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                int returnValue = command.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }
    }
}
