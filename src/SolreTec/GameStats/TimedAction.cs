using System;

namespace SolreTec.GameStats
{
    /// <summary>
    /// Something that has been going on since TimeStart (UTC).
    /// </summary>
    public class TimedAction
    {
        public string NameAction { get; }
        public DateTime TimeStart { get; }

        public TimedAction(string nameAction, DateTime timeStart)
        {
            NameAction = nameAction;
            TimeStart = timeStart;
        }
    }
}
