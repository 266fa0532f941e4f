/*
 * Rocket-game test bot device that fills in the hooks of TestBotDevice with the rocket game's main
 * state machine, game updater, client handler and device-names updater. It turns incoming game
 * states into state-machine events. The client handler and the device-names cache are also stored
 * in the shared DynamicModel under fixed keys.
 */
using System;
using Google.Protobuf;
using SolreTec.Common;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Tools.CacheDeviceNames;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.FiniteStateMachine;
using RocketGame;
using RocketGame.FsmMain;
using SolreTec.RocketGame.InternalRocket;

namespace SolreTec.TestBots
{
  public class TestBotDeviceRocket : TestBotDevice
  {
    /// <summary>
    /// Last non-Unknown status seen. It starts at the enum's default value, so a first state
    /// carrying that status raises no change event.
    /// </summary>
    private PEventGameState _lastGameStatus;

    public TestBotDeviceRocket(ByteString token, int index, int accountId, FastLogger logger,
      Func<int, DynamicModel, ITestBotGameClient, FastLogger, TestBotPlayer> playerFactory)
      : base(token, index, accountId, logger, playerFactory)
    {
    }

    protected override FSM InitMainFsm(DynamicModel model)
    {
      var fsm = new FSM();

      fsm.Add(new SInitRocket(model));
      fsm.Add(new SReady(model));
      fsm.Add(new SPlay(model));
      fsm.Add(new SPlayTurbo(model));
      fsm.Add(new SLose(model));

      CommonUtils.AddServiceStates(fsm);

      fsm.Start("Init");
      return fsm;
    }

    protected override void ModelBind(DynamicModel model)
    {
      base.ModelBind(model);
      model.EventManager.Bind<MwGameState>("OnStateChanged", OnStateChanged);
    }

    protected override GameUpdater CreateGameUpdater(DynamicModel model, IGameClientMainRequester client)
    {
      return new RocketGameUpdater(model, client);
    }

    protected override ITestBotGameClient CreateGameClientInstance(DynamicModel model, int accId, ByteString token,
      FastLogger logger)
    {
      var client = new TestBotGameClient(accId, token, logger, model);
      client.ClientHandler =
        new RocketGameClient(model, client, new MiddlewareConverterRocket(), PModule.PGamesPilot);
      // Stored after the handler is attached, so readers of "RocketGameClient" get the handler and
      // not the bot client.
      model.Set("RocketGameClient", client.ClientHandler);
      return client;
    }

    protected override DeviceNamesUpdater CreateDeviceNamesUpdater(ITestBotGameClient client, DynamicModel model)
    {
      var cache = new DeviceNamesCache(false);
      model.Set("DeviceNamesCache", cache);
      return new DeviceNamesUpdater(cache, client, PModule.PGamesPilot, model);
    }

    private void OnStateChanged(MwGameState state)
    {
      // Every state update reaches the machine as OnStateTick. OnStateChanged fires only when the
      // status differs from the last one and is not Unknown. Example: statuses A, A, Unknown, B
      // give four ticks and two change events, at the first A and at B.
      Fsm.Invoke("OnStateTick", state);

      if (_lastGameStatus == state.Status || state.Status == PEventGameState.Unknown)
        return;

      _lastGameStatus = state.Status;
      Fsm.Invoke("OnStateChanged");
    }
  }
}
