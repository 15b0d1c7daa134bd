/*
 * Tests the text, XML round trip, cloning, equality and hashing of ConnectionOptions. Direct
 * builds a direct connection with padded DataSource and CurrentDB, so the tests can see where
 * values are trimmed. RoundTrip writes the options inside a Connection element and reads them into
 * an instance preset to Snapshot, so whatever ConnectionType is asserted afterwards must have come
 * from the XML.
 */
using System.IO;
using System.Xml;
using Quest.Compare.Schema.Common.PlInterfaces;
using Xunit;

namespace PlInterfaces.Tests
{
    public class ConnectionOptionsTests
    {
        private static ConnectionOptions Direct()
        {
            // The spaces around srv and after db show up trimmed in the text output but are kept
            // intact by the XML round trip.
            return new ConnectionOptions { DataSource = " srv ", CurrentDB = "db ", CurrentSchema = "S", Port = "50000",
                Login = "usr", Password = "pw", DefaultSchemaAuth = "auth", Security = "ssl" };
        }

        private static ConnectionOptions RoundTrip(ConnectionOptions options)
        {
            var text = new StringWriter();
            using (var writer = new XmlTextWriter(text))
            {
                writer.WriteStartElement("Connection");
                options.ToXML(writer);
                writer.WriteEndElement();
            }
            var doc = new XmlDocument();
            doc.LoadXml(text.ToString());
            var loaded = new ConnectionOptions { ConnectionType = ConnectionTypeInd.Snapshot };
            loaded.FromXML(doc.DocumentElement);
            return loaded;
        }

        [Fact]
        public void FullDefJoinsTheConnectionParts()
        {
            ConnectionOptions options = Direct();
            // DataSource, CurrentDB and CurrentSchema are joined by the separator after trimming;
            // ToString uses a dot, and passing true drops the schema part.
            Assert.Equal("srv/db/S", options.GetFullDef("/"));
            Assert.Equal("srv.db.S", options.ToString());
            Assert.Equal("srv.db", options.GetFullDef(".", true));

            options.ConnectionType = ConnectionTypeInd.ByAlias;
            options.DBAlias = " AL ";
            // For an alias connection, the text is the trimmed alias followed by the schema, with
            // no server or database.
            Assert.Equal("AL.S", options.ToString());

            options.ConnectionType = ConnectionTypeInd.NotExists;
            // NotExists gives this fixed text even though the other fields are still set.
            Assert.Equal("[No connection]", options.ToString());
        }

        [Fact]
        public void XmlRoundTripOfADirectConnection()
        {
            ConnectionOptions loaded = RoundTrip(Direct());
            // Direct sets no ConnectionType, yet the loaded copy reads Full rather than the preset
            // Snapshot.
            Assert.Equal(ConnectionTypeInd.Full, loaded.ConnectionType);
            Assert.Null(loaded.DBAlias);
            Assert.Equal(new[] { " srv ", "db ", "50000", "usr", "S", "ssl", "auth" },
                new[] { loaded.DataSource, loaded.CurrentDB, loaded.Port, loaded.Login,
                    loaded.CurrentSchema, loaded.Security, loaded.DefaultSchemaAuth });
            // Password is set in Direct but comes back null, so the XML does not carry it, while
            // the untrimmed fields come back exactly as written.
            Assert.Null(loaded.Password);
        }

        [Fact]
        public void XmlRoundTripOfAnAliasConnection()
        {
            ConnectionOptions options = Direct();
            options.ConnectionType = ConnectionTypeInd.TOADRegistered;
            options.DBAlias = "sample";
            options.Home = "home";
            ConnectionOptions loaded = RoundTrip(options);
            // A TOADRegistered connection is read back as ByAlias, with the alias in upper case,
            // Home kept and DataSource left null, while Login still round-trips.
            Assert.Equal(ConnectionTypeInd.ByAlias, loaded.ConnectionType);
            Assert.Equal("SAMPLE", loaded.DBAlias);
            Assert.Equal("home", loaded.Home);
            Assert.Null(loaded.DataSource);
            Assert.Equal("usr", loaded.Login);
        }

        [Fact]
        public void CloneKeepsEveryFieldAndEqualsComparesTheIdentifyingOnes()
        {
            ConnectionOptions options = Direct();
            options.ConnectionType = ConnectionTypeInd.ByAlias;
            options.DBAlias = "AL";
            options.WinAuth = true;
            options.Timeout = 30;
            options.DisplayName = "Sales";
            options.Version = "11.5";
            options.DbType = "LUW";
            options.CurrentPath = new[] { "S", "T" };
            options.PrivateKey = "key";
            options.CACert = "ca";
            options.Cert = "cert";
            var copy = (ConnectionOptions)options.Clone();
            Assert.NotSame(options, copy);
            Assert.Equal(options.ToString(), copy.ToString());
            Assert.Equal(new object[] { options.Port, options.Password, true, 30, "ssl", "Sales", "11.5", "LUW", "key", "ca", "cert" },
                new object[] { copy.Port, copy.Password, copy.WinAuth, copy.Timeout, copy.Security, copy.DisplayName,
                    copy.Version, copy.DbType, copy.PrivateKey, copy.CACert, copy.Cert });
            Assert.Equal(options.CurrentPath, copy.CurrentPath);
            // CurrentPath is an array; the copy holds an equal but separate array.
            Assert.NotSame(options.CurrentPath, copy.CurrentPath);
            Assert.Equal(options, copy);

            copy.DataSource = "other";
            // For a ByAlias connection, DataSource does not take part in equality, while Login
            // does.
            Assert.Equal(options, copy);
            copy.Login = "other";
            Assert.NotEqual(options, copy);
            Assert.False(options.Equals(null));

            // the same two values in swapped fields give the same XORed hash, yet differ
            copy = (ConnectionOptions)options.Clone();
            copy.Login = options.DefaultSchemaAuth;
            copy.DefaultSchemaAuth = options.Login;
            Assert.Equal(options.GetHashCode(), copy.GetHashCode());
            Assert.NotEqual(options, copy);
        }
    }
}
