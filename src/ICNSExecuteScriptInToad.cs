/*
 * Runs a script string against the connection that ConnectionOptions describes.
 */
namespace Quest.Compare.Schema.Common.PlInterfaces
{
	public interface ICNSExecuteScriptInToad
	{
		void ExecuteScriptInToad(string str, ConnectionOptions conn);
	}
}
