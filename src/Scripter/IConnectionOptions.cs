/*
 * Connection settings naming a server by Host, Port and Database or by DBAlias with the
 * ConnectByDBAlias flag, plus Login, Password and Timeout.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces.Scripter

{
	public interface IConnectionOptions
    {
        string Host { get; set; }
        string Database { get; set; }
        string Port { get; set; }

        bool ConnectByDBAlias { get; set; }
        string DBAlias { get; set; }

        string Login { get; set; }
        string Password { get; set; }

        int Timeout { get; set; }
    }

}
