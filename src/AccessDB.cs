using System.Configuration;
using System.Data;
using MySqlConnector;

/// <summary>
/// Data access for the pages. dbManager runs one command at a time against the MariaDB database
/// named by the "LabMis" connection string in Web.config.
/// </summary>
public class AccessDB
{
    public DBManager dbManager = new DBManager();

    public class DBManager
    {
        private MySqlConnection connection;
        private MySqlParameter[] parameters;

        # region Open()
        /// <summary>
        /// Makes a new connection ready for the next ExecuteDataSet. The adapter opens it there and
        /// closes it again, so no connection stays open, even when a page throws between the calls.
        /// </summary>
        public void Open()
        {
            connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["LabMis"].ConnectionString);
        }
        # endregion

        # region CreateParameters()
        public void CreateParameters(int count)
        {
            parameters = new MySqlParameter[count];
        }
        # endregion

        # region AddParameters()
        public void AddParameters(int index, string name, object value, ParameterDirection direction)
        {
            parameters[index] = new MySqlParameter(name, value);
            parameters[index].Direction = direction;
        }
        # endregion

        # region ExecuteDataSet()
        public DataSet ExecuteDataSet(CommandType type, string text)
        {
            DataSet Dset = new DataSet();
            MySqlCommand command = new MySqlCommand(text, connection);
            command.CommandType = type;
            command.Parameters.AddRange(parameters);
            new MySqlDataAdapter(command).Fill(Dset);
            return Dset;
        }
        # endregion
    }
}
