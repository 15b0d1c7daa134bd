/*
 * Holds the settings for opening a server connection, from data source, login and password through
 * protocol, port, timeout and certificate files, and turns them into a ConnectionOptions value
 * through ToStructure. Every property is read-write, so a caller can fill an instance field by
 * field and then take the structure in one call.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Содержит параметры соединения с сервером.
    /// </summary>
    public interface IConnectParams
    {
        /// <summary>
        /// Fake or Smoke Test sever (only for experiments).
        /// </summary>
        bool IsFake
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Path
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string DataSource
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Login
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string CurrentDB
        {
            // CurrentDB and CurrentSchema are separate strings, so a database and a schema can be
            // named independently.
            get;
            set;
        }
        //--------------------------------------------------------------
        string CurrentSchema
        {
            get;
            set;
        }
        /// <summary>
        /// Security is an untyped string kept apart from the WinAuth flag, and its allowed values
        /// are not fixed by this interface.
        /// </summary>
        string Security
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// D2 as client must always have login and password.
        /// D2 as middle server can connect always with trusted context.
        /// </summary>
        bool WinAuth
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Protocol
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Port
        {
            // Port is a string, not an int, so it must be converted before numeric use, and an
            // empty string is accepted by the type.
            get;
            set;
        }
        //--------------------------------------------------------------
        int Timeout
        {
            // Timeout is an int with no unit stated here, and the type does not rule out zero or
            // negative values.
            get;
            set;
        }
        //--------------------------------------------------------------
        string PrKeyFileName
        {
            // PrKeyFileName, CACertFileName and CertFileName hold file names, not file contents,
            // and nothing here checks that the files exist.
            get;
            set;
        }
        //--------------------------------------------------------------
        string CACertFileName
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string CertFileName
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string Password
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        bool ConnectByDBAlias
        {
            // ConnectByDBAlias is a flag separate from DBAlias, so setting the alias string alone
            // does not change the flag.
            get;
            set;
        }
        //--------------------------------------------------------------
        string DBAlias
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        string DisplayName
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        ConnectionTypeInd ConnectionType
        {
            get;
            set;
        }
        //--------------------------------------------------------------
        /// <summary>
        /// Заполняет структуру ConnectionOptions параметрами для установления соединения.
        /// </summary>
        ConnectionOptions ToStructure();
    }
}
