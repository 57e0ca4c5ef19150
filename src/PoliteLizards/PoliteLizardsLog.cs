/*
 * Wraps one BepInEx log source behind a lazily created shared instance and forwards debug text to
 * it.
 */
using BepInEx.Logging;

namespace PoliteLizards
{
    public class PoliteLizardsLog
    {
        private static PoliteLizardsLog instance;

        private ManualLogSource log;

        private PoliteLizardsLog()
        {
            log = Logger.CreateLogSource("PoliteLizards");
        }

        public static PoliteLizardsLog Instance()
        {
            // Only the first call creates the log source; later calls return the same object.
            if (instance == null)
            {
                instance = new PoliteLizardsLog();
            }
            return instance;
        }

        public void LogDebug(string text)
        {
            log.LogDebug(text);
        }
    }
}
