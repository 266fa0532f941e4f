/*
 * Plugs the rocket variants into TestBotMain by overriding its two factory methods, so each device
 * is a TestBotDeviceRocket and each player a TestBotPlayerRocket.
 */
using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;


namespace SolreTec.TestBots
{
    public class TestBotMainRocket : TestBotMain
    {
        protected override TestBotPlayer CreatePlayer(int place, DynamicModel model, ITestBotGameClient gameClient, FastLogger logger)
        {
            return new TestBotPlayerRocket(place, model, gameClient, logger);
        }

        /// <summary>
        /// The player factory is passed through unchanged for the device to call once per place in
        /// Init.
        /// </summary>
        protected override TestBotDevice CreateDevice(Google.Protobuf.ByteString token, int index, int accountId, FastLogger logger, System.Func<int, DynamicModel, ITestBotGameClient, FastLogger, TestBotPlayer> playerFactory)
        {
            return new TestBotDeviceRocket(token, index, accountId, logger, playerFactory);
        }
    }
}
