using System.Configuration;
using System.Data;
using Npgsql;

namespace WebApplication2.App_Code.DAL
{
    /// <summary>
    /// Typed DataSet over the table 客人 (guests): ID, 名字 (name), 地址 (address).
    /// </summary>
    public partial class DataSet1 : DataSet
    {
        public partial class 客人DataTable : DataTable
        {
            public 客人DataTable() : base("客人")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("名字", typeof(string));
                Columns.Add("地址", typeof(string));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public 客人Row this[int index]
            {
                get { return (客人Row)Rows[index]; }
            }

            public 客人Row New客人Row()
            {
                return (客人Row)NewRow();
            }

            public void Add客人Row(客人Row row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new 客人Row(builder);
            }
        }

        public partial class 客人Row : DataRow
        {
            internal 客人Row(DataRowBuilder rb) : base(rb)
            {
            }

            public string 名字
            {
                get { return (string)this["名字"]; }
                set { this["名字"] = value; }
            }

            public string 地址
            {
                get { return (string)this["地址"]; }
                set { this["地址"] = value; }
            }

            public void Set地址Null()
            {
                this["地址"] = System.DBNull.Value;
            }
        }
    }
}

namespace WebApplication2.App_Code.DAL.DataSet1TableAdapters
{
    /// <summary>
    /// Reads and writes 客人 in the database that Web.config's DataSet1 connection string names.
    /// </summary>
    public partial class 客人TableAdapter
    {
        private NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["DataSet1"].ConnectionString);
        private NpgsqlDataAdapter adapter = new NpgsqlDataAdapter();

        public 客人TableAdapter()
        {
            adapter.SelectCommand = Command("SELECT ID, 名字, 地址 FROM 客人 WHERE ID = @ID OR @ID IS NULL ORDER BY ID", "ID");
            adapter.InsertCommand = Command("INSERT INTO 客人 (名字, 地址) VALUES (@名字, @地址)", "名字", "地址");
            adapter.UpdateCommand = Command("UPDATE 客人 SET 名字 = @名字, 地址 = @地址 WHERE ID = @ID", "名字", "地址", "ID");
            adapter.DeleteCommand = Command("DELETE FROM 客人 WHERE ID = @ID", "ID");
        }

        /// <summary>
        /// Each parameter is named after the column it stands for; Update fills it from the row.
        /// </summary>
        private NpgsqlCommand Command(string sql, params string[] columns)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            foreach (string column in columns)
            {
                command.Parameters.Add(new NpgsqlParameter(column, null) { SourceColumn = column });
            }
            return command;
        }

        public DataSet1.客人DataTable GetData()
        {
            return Fill(System.DBNull.Value);
        }

        public DataSet1.客人DataTable GetDataByID(int ID)
        {
            return Fill(ID);
        }

        private DataSet1.客人DataTable Fill(object ID)
        {
            DataSet1.客人DataTable dataTable = new DataSet1.客人DataTable();
            adapter.SelectCommand.Parameters["ID"].Value = ID;
            adapter.Fill(dataTable);
            return dataTable;
        }

        public int Update(DataSet1.客人DataTable dataTable)
        {
            return adapter.Update(dataTable);
        }

        public int Update(DataRow dataRow)
        {
            return adapter.Update(new DataRow[] { dataRow });
        }

        public int Delete(int ID)
        {
            adapter.DeleteCommand.Parameters["ID"].Value = ID;
            connection.Open();
            try
            {
                return adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
