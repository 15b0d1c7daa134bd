/*
 * Holds the settings for one database connection and turns them into a display name, an XML
 * fragment, a copy and an identity for equality checks. ConnectionType decides which fields
 * matter: alias-based connections use DBAlias and Home, the rest use DataSource, CurrentDB and
 * Port. ToXML and FromXML do not mirror each other, since FromXML reads a Password element that
 * ToXML never writes. FromXML also sets ConnectionType only to ByAlias or Full. Equals and
 * GetHashCode both look at the same five fields.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
    using System;
    using System.Text;
    using System.Xml;

    [Serializable]
    public class ConnectionOptions : ICloneable
    {
        #region Properties
        public string DisplayName;
        public string DefaultSchemaAuth;
        public string DataSource;
        public string Login;
        /// <summary>
        /// NonSerialized keeps this out of binary serialization, and ToXML does not write it
        /// either, though FromXML reads a Password element when one is present.
        /// </summary>
        [NonSerialized] public string Password;
        public string CurrentDB;
        private string m_sCurrentSchema;
        /// <summary>
        /// Starts as an empty array rather than null, but the setter accepts null, so Clone copies
        /// it with a null-conditional call.
        /// </summary>
        private string[] currentPath = new string[0];

        public string CurrentSchema
        {
            // Returns an empty string when unset, so GetFullDef and ToXML get no null here,
            // although FromXML can still store null when its element is missing.
            get {return m_sCurrentSchema ?? String.Empty;}
            set { m_sCurrentSchema = value; }
        }

        public string[] CurrentPath
        {
            get { return currentPath; }
            set { currentPath = value; }
        }

        public bool WinAuth;
        public string Protocol;
        public string Port;
        public int Timeout;
        public string PrivateKey;
        public string CACert;
        public string Cert;
        public string Security;
        public string Path;
        public string DBAlias;
        public string Home;

        public ConnectionTypeInd ConnectionType;
        public string Version;
        public string DbType;
        public string CustomConnectionString;
        public bool UseCustomConnString;

        public bool IsFake
        {
            get { return ConnectionType == ConnectionTypeInd.Snapshot; }
        }

        public bool ConnectByDBAlias
        {
            get {
                // && binds tighter than ||, so the DBAlias check applies only to Snapshot: ByAlias
                // and TOADRegistered always count as alias-based, while a Snapshot counts only
                // when DBAlias is not blank.
                return ConnectionType == ConnectionTypeInd.ByAlias ||
                       ConnectionType == ConnectionTypeInd.TOADRegistered ||
                       ConnectionType == ConnectionTypeInd.Snapshot && !string.IsNullOrWhiteSpace(DBAlias);
            }
        }

        public bool NotExists
        {
            get { return ConnectionType == ConnectionTypeInd.NotExists; }
        }

        #endregion

        #region Methods

        public string GetFullDef(string sDelimiter)
        {
            return GetFullDef(sDelimiter, false);
        }

        /// <summary>
        /// Joins the parts with the delimiter and skips any that are null or empty. With ".",
        /// DataSource " SRV ", CurrentDB "DB1" and CurrentSchema "HR" on a Full connection, the
        /// result is "SRV.DB1.HR". On an alias connection with DBAlias "PROD", it is "PROD.HR", and
        /// with bNoSchema true it is just "PROD".
        /// </summary>
        public string GetFullDef(string sDelimiter, bool bNoSchema)
        {
            if (NotExists)
                return "[No connection]";
            StringBuilder sbRes = new StringBuilder();
            if (ConnectByDBAlias)
            {
                if (!String.IsNullOrEmpty(DBAlias))
                    sbRes.Append(DBAlias.Trim());
            }
            else
            {
                if (!String.IsNullOrEmpty(DataSource))
                    sbRes.Append(DataSource.Trim());

                if (!String.IsNullOrEmpty(CurrentDB))
                {
                    // The delimiter goes only between parts, so a missing DataSource gives "DB1"
                    // and not ".DB1".
                    if (sbRes.Length > 0)
                        sbRes.Append(sDelimiter);
                    sbRes.Append(CurrentDB.Trim());
                }
            }

            if (!bNoSchema && !String.IsNullOrEmpty(CurrentSchema))
            {
                if (sbRes.Length > 0)
                    sbRes.Append(sDelimiter);
                // Unlike DataSource, CurrentDB and DBAlias, the schema is appended without
                // trimming.
                sbRes.Append(CurrentSchema);
            }

            return sbRes.ToString();
        }

        public override string ToString()
        {
            return GetFullDef(".");
        }

        /// <summary>
        /// Writes sibling elements into whatever element the caller has open, so the caller opens
        /// and closes the enclosing element. Home and Security are skipped when empty, but every
        /// other element is written unconditionally.
        /// </summary>
        public void ToXML(XmlTextWriter tw)
        {
            if (ConnectByDBAlias)
            {
                if (!string.IsNullOrEmpty(Home))
                    tw.WriteElementString("Home", Home);
                tw.WriteElementString("DBAlias", DBAlias);
            }
            else
            {
                tw.WriteElementString("DataSource", DataSource);
                tw.WriteElementString("CurrentDB", CurrentDB);
                tw.WriteElementString("Port", Port);
            }

            tw.WriteElementString("DefaultSchemaAuth", DefaultSchemaAuth);
            tw.WriteElementString("Login", Login);

            tw.WriteElementString("CurrentSchema", CurrentSchema);
            if (!string.IsNullOrEmpty(Security))
                tw.WriteElementString("Security", Security);
        }

        /// <summary>
        /// Each field it handles is overwritten, and set to null when its element is absent, so
        /// values from an earlier state do not carry over. DBAlias is upper-cased and CurrentSchema
        /// is right-trimmed. Protocol, Timeout, WinAuth and the certificate fields are left as they
        /// were.
        /// </summary>
        public void FromXML(XmlNode xnode)
        {
            XmlNode xItem;
            xItem = xnode.SelectSingleNode("Home");
            Home = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("DBAlias");
            DBAlias = xItem != null ? xItem.InnerText.ToUpper() : null;
            // The DBAlias element alone decides the type, so a Snapshot, TOADRegistered or
            // NotExists connection comes back as ByAlias or Full.
            ConnectionType = xItem != null ? ConnectionTypeInd.ByAlias : ConnectionTypeInd.Full;

            xItem = xnode.SelectSingleNode("DataSource");
            DataSource = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("CurrentDB");
            CurrentDB = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("Port");
            Port = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("Login");
            Login = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("Password");
            Password = xItem != null ? xItem.InnerText : null;

            xItem = xnode.SelectSingleNode("CurrentSchema");
            CurrentSchema = xItem != null ? xItem.InnerText.TrimEnd() : null;

            xItem = xnode.SelectSingleNode("Security");
            Security = xItem != null ? xItem.InnerText : null;
            
            xItem = xnode.SelectSingleNode("DefaultSchemaAuth");
            DefaultSchemaAuth = xItem != null ? xItem.InnerText : null;
        }

        /// <summary>
        /// Copies field by field, including Password. CurrentPath gets its own array, so changing
        /// the clone's path does not touch the original.
        /// </summary>
        public object Clone()
        {
            ConnectionOptions res = new ConnectionOptions();

            res.DisplayName = this.DisplayName;
            res.Path = this.Path;
            res.CurrentPath = (string[])this.CurrentPath?.Clone();
            res.DataSource = this.DataSource;
            res.Login = this.Login;
            res.Password = this.Password;
            res.CurrentDB = this.CurrentDB;
            res.CurrentSchema = this.CurrentSchema;
            res.WinAuth = this.WinAuth;
            res.Protocol = this.Protocol;
            res.Port = this.Port;
            res.Timeout = this.Timeout;
            res.Security = this.Security;
            res.PrivateKey = this.PrivateKey;
            res.CACert = this.CACert;
            res.Cert = this.Cert;
            res.DBAlias = this.DBAlias;
            res.Home = this.Home;
            res.ConnectionType = this.ConnectionType;
            res.Version = this.Version;
            res.DbType = this.DbType;
            res.DefaultSchemaAuth = this.DefaultSchemaAuth;
            res.CustomConnectionString = this.CustomConnectionString;
            res.UseCustomConnString = this.UseCustomConnString;
            return res;
        }

        /// <summary>
        /// Only DisplayName, ConnectionType, DBAlias, Login and DefaultSchemaAuth are compared, so
        /// two options that differ only in DataSource, CurrentDB or Password are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            ConnectionOptions other = obj as ConnectionOptions;
            if (other != null && DisplayName == other.DisplayName && ConnectionType == other.ConnectionType &&
                DBAlias == other.DBAlias && Login == other.Login && DefaultSchemaAuth == other.DefaultSchemaAuth)
                return true;
            return false;
        }

        /// <summary>
        /// XORs the hashes of the five fields that Equals compares, counting null as 0, so equal
        /// instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (DisplayName != null ? DisplayName.GetHashCode() : 0) ^
                (int)ConnectionType ^
                (DBAlias != null ? DBAlias.GetHashCode() : 0) ^
                (Login != null ? Login.GetHashCode() : 0) ^ 
                (DefaultSchemaAuth != null ? DefaultSchemaAuth.GetHashCode() : 0);
        }
        #endregion
    }
}
