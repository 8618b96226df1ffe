/*
 * Holds four database connection strings: server address, user, password and name. Each is null
 * until set and is returned unchanged; nothing here builds a connection or checks that the values
 * are present.
 */
namespace configIni
{
    public class sqldata
    {
        private string serverIP;
        private string user;
        private string password;
        private string name;
        public string SERVERIP
        {
            get { return serverIP; }
            set { serverIP = value; }
        }
        public string USER
        {
            get { return user; }
            set { user = value; }
        }
        public string PASSWORD
        {
            get { return password; }
            set { password = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

    }
}
