/*
 * Moves rows of the Legumes table between SQL Server and a typed LegumesDataTable. A shared
 * SqlDataAdapter is built on first use, with a SELECT taken from the command collection and
 * INSERT, UPDATE and DELETE commands whose parameters are generated from the column arrays. Fill
 * and GetData read rows, the table and row Update overloads let the adapter write changed rows
 * back, and Insert, Delete and the long Update overloads fill those same parameters by position
 * and run the command once. UPDATE and DELETE match a row only when its Id and eight compared
 * columns still hold their original values (ImagePath is not compared), so a row changed elsewhere
 * is left alone and zero rows are reported. The Connection and Transaction setters push their
 * value onto every command, which builds the adapter and commands if they do not yet exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Dogalim.BDDDogalimDataSetTableAdapters
{
    // Adaptateur de la table Legumes
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public class LegumesTableAdapter : Component
    {
        // Colonnes décimales (précision 6, échelle 2)
        private static readonly string[] DecimalColumns = { "MSeches", "Energie", "Proteines", "MGrasses", "Ca", "P" };

        /// <summary>
        /// Each name is mapped to the same name in the data set table; the SELECT must return these
        /// names for the columns to land in the typed table.
        /// </summary>
        private static readonly string[] AllColumns = { "Id", "ImagePath", "Aliment", "MSeches", "Energie", "Proteines", "MGrasses", "Ca", "P", "PrixKg" };

        /// <summary>
        /// Built lazily by the Adapter property and shared by every read and write method, so its
        /// SelectCommand is reassigned before each fill.
        /// </summary>
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        /// <summary>
        /// Holds only the SELECT command, at index 0.
        /// </summary>
        private SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        // Constructeur explicite
        public LegumesTableAdapter()
        {
            // True by default, so Fill replaces the table's contents instead of adding to them.
            ClearBeforeFill = true;
        }

        /// <summary>
        /// The first access runs InitAdapter, which reads Connection, so a connection is created
        /// from settings if none was set before.
        /// </summary>
        protected internal SqlDataAdapter Adapter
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

        /// <summary>
        /// The getter creates an unopened connection from the settings string when none was
        /// assigned.
        /// </summary>
        internal SqlConnection Connection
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
                // The field is set before Adapter is touched, so if the adapter does not exist
                // yet, InitAdapter picks up this new connection for all three write commands.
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
                // Also updates the SELECT, which is not yet the adapter's SelectCommand until Fill
                // or GetData assigns it.
                foreach (SqlCommand command in this.CommandCollection)
                {
                    if (command != null)
                    {
                        command.Connection = value;
                    }
                }
            }
        }

        internal SqlTransaction Transaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                // Reading CommandCollection and Adapter below builds them if needed, so the
                // transaction reaches every command that will later run.
                this._transaction = value;
                foreach (SqlCommand command in this.CommandCollection)
                {
                    command.Transaction = this._transaction;
                }
                if (this.Adapter.DeleteCommand != null)
                {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (this.Adapter.InsertCommand != null)
                {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (this.Adapter.UpdateCommand != null)
                {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }

        protected SqlCommand[] CommandCollection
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

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        /// <summary>
        /// Wraps the full SqlParameter constructor; nullMapping true sets SourceColumnNullMapping,
        /// so during Adapter.Update the IsNull_ flags get 1 when the row's original value is DBNull
        /// and 0 otherwise.
        /// </summary>
        private static SqlParameter CreateParameter(string name, SqlDbType type, string column, DataRowVersion version, bool nullMapping, byte precision = 0, byte scale = 0, int size = 0)
        {
            return new SqlParameter(name, type, size, ParameterDirection.Input, precision, scale, column, version, nullMapping, null, "", "", "");
        }

        // Paramètres des nouvelles valeurs (INSERT et UPDATE)
        private static void AddCurrentParameters(SqlParameterCollection parameters)
        {
            // Produces nine parameters in this order: 0 ImagePath, 1 Aliment, 2 to 7 the decimals
            // in DecimalColumns order, 8 PrixKg; Insert and Update rely on these indexes, so
            // reordering the arrays shifts them.
            parameters.Add(CreateParameter("@ImagePath", SqlDbType.VarChar, "ImagePath", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@Aliment", SqlDbType.VarChar, "Aliment", DataRowVersion.Current, false));
            foreach (string column in DecimalColumns)
            {
                parameters.Add(CreateParameter("@" + column, SqlDbType.Decimal, column, DataRowVersion.Current, false, 6, 2));
            }
            parameters.Add(CreateParameter("@PrixKg", SqlDbType.Money, "PrixKg", DataRowVersion.Current, false));
        }

        // Paramètres des valeurs d'origine (DELETE et UPDATE)
        private static void AddOriginalParameters(SqlParameterCollection parameters)
        {
            // Produces seventeen parameters: 0 Original_Id, then IsNull_ and Original_ pairs at
            // 1/2 Aliment, 3/4 MSeches, 5/6 Energie, 7/8 Proteines, 9/10 MGrasses, 11/12 Ca, 13/14
            // P and 15/16 PrixKg; SetOriginalValue needs each Original_ right after its flag.
            parameters.Add(CreateParameter("@Original_Id", SqlDbType.Int, "Id", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_Aliment", SqlDbType.Int, "Aliment", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_Aliment", SqlDbType.VarChar, "Aliment", DataRowVersion.Original, false));
            foreach (string column in DecimalColumns)
            {
                parameters.Add(CreateParameter("@IsNull_" + column, SqlDbType.Int, column, DataRowVersion.Original, true));
                parameters.Add(CreateParameter("@Original_" + column, SqlDbType.Decimal, column, DataRowVersion.Original, false, 6, 2));
            }
            parameters.Add(CreateParameter("@IsNull_PrixKg", SqlDbType.Int, "PrixKg", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_PrixKg", SqlDbType.Money, "PrixKg", DataRowVersion.Original, false));
        }

        private void InitAdapter()
        {
            this._adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            // "Table" is the name SqlDataAdapter gives the first result set, so this routes SELECT
            // results into the Legumes data set table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Legumes";
            foreach (string column in AllColumns)
            {
                tableMapping.ColumnMappings.Add(column, column);
            }
            this._adapter.TableMappings.Add(tableMapping);

            this._adapter.DeleteCommand = new SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A separate flag is needed because NULL = NULL is not true in SQL: flag 1 matches a
            // NULL column, otherwise the column must equal the original value.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Legumes] WHERE (([Id] = @Original_Id) AND ((@IsNull_Aliment = 1 AND [Aliment] IS NULL) OR ([Aliment] = @Original_Aliment)) AND ((@IsNull_MSeches = 1 AND [MSeches] IS NULL) OR ([MSeches] = @Original_MSeches)) AND ((@IsNull_Energie = 1 AND [Energie] IS NULL) OR ([Energie] = @Original_Energie)) AND ((@IsNull_Proteines = 1 AND [Proteines] IS NULL) OR ([Proteines] = @Original_Proteines)) AND ((@IsNull_MGrasses = 1 AND [MGrasses] IS NULL) OR ([MGrasses] = @Original_MGrasses)) AND ((@IsNull_Ca = 1 AND [Ca] IS NULL) OR ([Ca] = @Original_Ca)) AND ((@IsNull_P = 1 AND [P] IS NULL) OR ([P] = @Original_P)) AND ((@IsNull_PrixKg = 1 AND [PrixKg] IS NULL) OR ([PrixKg] = @Original_PrixKg)))";
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            AddOriginalParameters(this._adapter.DeleteCommand.Parameters);

            this._adapter.InsertCommand = new SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Id is left out because the server assigns it; the trailing SELECT on SCOPE_IDENTITY
            // returns the new row so the adapter can copy the generated Id back into the DataRow.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Legumes] ([ImagePath], [Aliment], [MSeches], [Energie], [Proteines], [MGrasses], [Ca], [P], [PrixKg]) VALUES (@ImagePath, @Aliment, @MSeches, @Energie, @Proteines, @MGrasses, @Ca, @P, @PrixKg);\r\nSELECT Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg FROM Legumes WHERE (Id = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            AddCurrentParameters(this._adapter.InsertCommand.Parameters);

            this._adapter.UpdateCommand = new SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The trailing SELECT re-reads the row by @Id so values computed by the server are
            // copied back into the DataRow.
            this._adapter.UpdateCommand.CommandText = "UPDATE [Legumes] SET [ImagePath] = @ImagePath, [Aliment] = @Aliment, [MSeches] = @MSeches, [Energie] = @Energie, [Proteines] = @Proteines, [MGrasses] = @MGrasses, [Ca] = @Ca, [P] = @P, [PrixKg] = @PrixKg WHERE (([Id] = @Original_Id) AND ((@IsNull_Aliment = 1 AND [Aliment] IS NULL) OR ([Aliment] = @Original_Aliment)) AND ((@IsNull_MSeches = 1 AND [MSeches] IS NULL) OR ([MSeches] = @Original_MSeches)) AND ((@IsNull_Energie = 1 AND [Energie] IS NULL) OR ([Energie] = @Original_Energie)) AND ((@IsNull_Proteines = 1 AND [Proteines] IS NULL) OR ([Proteines] = @Original_Proteines)) AND ((@IsNull_MGrasses = 1 AND [MGrasses] IS NULL) OR ([MGrasses] = @Original_MGrasses)) AND ((@IsNull_Ca = 1 AND [Ca] IS NULL) OR ([Ca] = @Original_Ca)) AND ((@IsNull_P = 1 AND [P] IS NULL) OR ([P] = @Original_P)) AND ((@IsNull_PrixKg = 1 AND [PrixKg] IS NULL) OR ([PrixKg] = @Original_PrixKg)));\r\nSELECT Id, ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg FROM Legumes WHERE (Id = @Id)";
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            AddCurrentParameters(this._adapter.UpdateCommand.Parameters);
            // Current values occupy indexes 0 to 8 and originals 9 to 25, each original index
            // being the delete index plus nine.
            AddOriginalParameters(this._adapter.UpdateCommand.Parameters);
            // Added last, at index 26, after the seventeen original-value parameters.
            this._adapter.UpdateCommand.Parameters.Add(CreateParameter("@Id", SqlDbType.Int, "Id", DataRowVersion.Current, false, 0, 0, 4));
        }

        private void InitConnection()
        {
            this._connection = new SqlConnection();
            // Only the connection string is set; the connection is opened by the adapter or by
            // ExecuteCommand when a command runs.
            this._connection.ConnectionString = Dogalim.Properties.Settings.Default.BDDDogalimConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new SqlCommand[1];
            this._commandCollection[0] = new SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects every column with Legumes.*, so the table mapping decides which of them
            // reach the typed table.
            this._commandCollection[0].CommandText = "SELECT        Legumes.*\r\nFROM            Legumes";
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(BDDDogalimDataSet.LegumesDataTable dataTable)
        {
            // The SELECT is reassigned on each call because the adapter is shared.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed in the table.
            return this.Adapter.Fill(dataTable);
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual BDDDogalimDataSet.LegumesDataTable GetData()
        {
            // Always starts from a new table, so ClearBeforeFill plays no part here.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BDDDogalimDataSet.LegumesDataTable dataTable = new BDDDogalimDataSet.LegumesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(BDDDogalimDataSet.LegumesDataTable dataTable)
        {
            // The adapter runs INSERT, UPDATE or DELETE for each row according to its RowState and
            // returns how many rows were written; a zero-row UPDATE or DELETE stops the batch with
            // a concurrency exception.
            return this.Adapter.Update(dataTable);
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(BDDDogalimDataSet dataSet)
        {
            return this.Adapter.Update(dataSet, "Legumes");
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            // Wraps the single row in an array so the same batch path is used.
            return this.Adapter.Update(new DataRow[] { dataRow });
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

        // Valeur simple : null devient DBNull
        private static void SetValue(SqlCommand command, int index, object value)
        {
            // A null string or empty nullable decimal is sent as SQL NULL rather than leaving the
            // parameter without a value.
            command.Parameters[index].Value = value ?? DBNull.Value;
        }

        // Couple IsNull_/Original_ : indicateur 1 si la valeur d'origine est nulle
        private static void SetOriginalValue(SqlCommand command, int isNullIndex, object value)
        {
            // For example, Original_Ca null gives flag 1 and DBNull, matching [Ca] IS NULL;
            // Original_Ca 2.50 gives flag 0 and 2.50, matching [Ca] = 2.50.
            command.Parameters[isNullIndex].Value = value == null ? 1 : 0;
            command.Parameters[isNullIndex + 1].Value = value ?? DBNull.Value;
        }

        // Exécute la commande en ouvrant la connexion si besoin, puis la referme si elle était fermée
        private static int ExecuteCommand(SqlCommand command)
        {
            // The state is saved first so the finally block knows whether this method opened the
            // connection.
            ConnectionState previousState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                // Returns rows affected by the INSERT, UPDATE or DELETE; the trailing SELECT in
                // the batches is not counted.
                return command.ExecuteNonQuery();
            }
            finally
            {
                // Closes only a connection that was closed on entry, so one the caller opened, for
                // example for a transaction, stays open.
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_Id, string Original_Aliment, decimal? Original_MSeches, decimal? Original_Energie, decimal? Original_Proteines, decimal? Original_MGrasses, decimal? Original_Ca, decimal? Original_P, decimal? Original_PrixKg)
        {
            // Uses the adapter's DELETE, so the original-value rules of the WHERE clause apply and
            // a row changed since it was read is not deleted, giving 0.
            SqlCommand command = this.Adapter.DeleteCommand;
            command.Parameters[0].Value = Original_Id;
            SetOriginalValue(command, 1, Original_Aliment);
            SetOriginalValue(command, 3, Original_MSeches);
            SetOriginalValue(command, 5, Original_Energie);
            SetOriginalValue(command, 7, Original_Proteines);
            SetOriginalValue(command, 9, Original_MGrasses);
            SetOriginalValue(command, 11, Original_Ca);
            SetOriginalValue(command, 13, Original_P);
            // Index 15 is IsNull_PrixKg and 16 is Original_PrixKg.
            SetOriginalValue(command, 15, Original_PrixKg);
            return ExecuteCommand(command);
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(string ImagePath, string Aliment, decimal? MSeches, decimal? Energie, decimal? Proteines, decimal? MGrasses, decimal? Ca, decimal? P, decimal? PrixKg)
        {
            // ImagePath is not among the compared columns in UPDATE and DELETE, but it is written
            // here like the rest.
            SqlCommand command = this.Adapter.InsertCommand;
            SetValue(command, 0, ImagePath);
            SetValue(command, 1, Aliment);
            SetValue(command, 2, MSeches);
            SetValue(command, 3, Energie);
            SetValue(command, 4, Proteines);
            SetValue(command, 5, MGrasses);
            SetValue(command, 6, Ca);
            SetValue(command, 7, P);
            // A decimal value goes into the Money parameter for PrixKg; a null one inserts NULL.
            SetValue(command, 8, PrixKg);
            return ExecuteCommand(command);
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string ImagePath, string Aliment, decimal? MSeches, decimal? Energie, decimal? Proteines, decimal? MGrasses, decimal? Ca, decimal? P, decimal? PrixKg, int Original_Id, string Original_Aliment, decimal? Original_MSeches, decimal? Original_Energie, decimal? Original_Proteines, decimal? Original_MGrasses, decimal? Original_Ca, decimal? Original_P, decimal? Original_PrixKg, int Id)
        {
            // Indexes follow the UpdateCommand layout: new values 0 to 8, Original_Id 9, flag and
            // value pairs 10 to 25, and Id 26 for the re-reading SELECT.
            SqlCommand command = this.Adapter.UpdateCommand;
            SetValue(command, 0, ImagePath);
            SetValue(command, 1, Aliment);
            SetValue(command, 2, MSeches);
            SetValue(command, 3, Energie);
            SetValue(command, 4, Proteines);
            SetValue(command, 5, MGrasses);
            SetValue(command, 6, Ca);
            SetValue(command, 7, P);
            SetValue(command, 8, PrixKg);
            command.Parameters[9].Value = Original_Id;
            SetOriginalValue(command, 10, Original_Aliment);
            SetOriginalValue(command, 12, Original_MSeches);
            SetOriginalValue(command, 14, Original_Energie);
            SetOriginalValue(command, 16, Original_Proteines);
            SetOriginalValue(command, 18, Original_MGrasses);
            SetOriginalValue(command, 20, Original_Ca);
            SetOriginalValue(command, 22, Original_P);
            SetOriginalValue(command, 24, Original_PrixKg);
            // Only used by the trailing SELECT; the SET clause does not change Id.
            command.Parameters[26].Value = Id;
            return ExecuteCommand(command);
        }

        [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string ImagePath, string Aliment, decimal? MSeches, decimal? Energie, decimal? Proteines, decimal? MGrasses, decimal? Ca, decimal? P, decimal? PrixKg, int Original_Id, string Original_Aliment, decimal? Original_MSeches, decimal? Original_Energie, decimal? Original_Proteines, decimal? Original_MGrasses, decimal? Original_Ca, decimal? Original_P, decimal? Original_PrixKg)
        {
            // Passes Original_Id as Id, since the row keeps its key and the re-reading SELECT must
            // find the same row.
            return this.Update(ImagePath, Aliment, MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg, Original_Id, Original_Aliment, Original_MSeches, Original_Energie, Original_Proteines, Original_MGrasses, Original_Ca, Original_P, Original_PrixKg, Original_Id);
        }
    }
}
