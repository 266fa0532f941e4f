/*
 * Test bot client built on the main requester, adding TCP and game stats, an account id, a hex
 * token, UpdateThis and Dispose.
 */
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using org.ElvoMex.Tools.Internal;

namespace SolreTec.TestBots
{
	public interface ITestBotGameClient: IGameClientMainRequester
	{
		TcpStats TcpStats { get; }
		GameStats.GameStats Stats { get; set; }
		int AccountId { get; }
		void Dispose();
		void UpdateThis();
		string TokenHex { get; }
	}
}
