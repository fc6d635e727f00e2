/*
 * Wraps a single MySQL connection built from fixed settings and opens it for each query.
 * executarQuery runs a statement and closes the connection again, while selectQuery returns an
 * open reader and leaves the connection open for the caller.
 */
using MySql.Data.MySqlClient;

namespace FraseForm
{
    public class DBConnect
    {
        private MySqlConnection connection;
        private string server;
        private string database;
        private string uid;
        private string password;

        public DBConnect()
        {
            Initialize();
        }

        private void Initialize()
        {
            server = "localhost";
            database = "fraseform";
            uid = "root";
            password = "<password>";
            string connectionString;
            connectionString = "SERVER=" + server + ";" + "DATABASE=" +
                    database + ";" + "UID=" + uid + ";" + "PASSWORD=" + password + ";";

            connection = new MySqlConnection(connectionString);
        }

        public bool CloseConnection()
        {
            connection.Close();
            return true;
        }

        public long executarQuery(string query)
        {
            // Stays -1 until the statement has run; on success it takes the id generated by the
            // last insert.
            long id = -1;
            //open connection
            try
            {
                connection.Open();

                //create command and assign the query and connection to it
                MySqlCommand cmd = new MySqlCommand(query, connection);
                cmd.ExecuteNonQuery();
                id = cmd.LastInsertedId;

                //close connection
                CloseConnection();
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                // The connection is closed before rethrowing so that a later call can open it
                // again.
                CloseConnection();
                throw ex;
            }
            return id;
        }
        public MySqlDataReader selectQuery(string query)
        {
            try
            {
                connection.Open();
                MySqlCommand cmd = new MySqlCommand(query, connection);
                // The reader needs the connection, so it stays open here; the caller must close
                // the reader and call CloseConnection before any further query, because opening an
                // already open connection fails.
                return cmd.ExecuteReader();
            }
            catch (MySql.Data.MySqlClient.MySqlException ex)
            {
                CloseConnection();
                throw ex;
            }
        }
    }
}
