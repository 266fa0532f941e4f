using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// The application's shared objects, reached from the tools as Settings: the scene's model,
    /// the global model, the main state machine.
    /// </summary>
    public class SettingsHolder
    {
        public static SettingsHolder Instance { get; } = new SettingsHolder();

        public DynamicModel Model { get; set; } = new SimpleModel();

        public DynamicModel GlobalModel => global::org.ElvoMex.Core.Settings.GlobalModel.Instance;

        public FSM Fsm { get; set; }

        /// <summary>Raises an event on the scene's model.</summary>
        public void Invoke(string name, params object[] args) => Model.EventManager.Invoke(name, args);
    }
}
