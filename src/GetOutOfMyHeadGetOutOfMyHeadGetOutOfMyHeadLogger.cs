/*
 * Wraps one BepInEx log source behind static methods. The static constructor creates the source
 * and adds it to BepInEx's global source list, and each method writes the message's ToString at a
 * fixed level.
 */
using BepInEx.Logging;
using UnhollowerBaseLib;

namespace SchizoMode
{
    internal static class GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger
    {
        private static readonly ManualLogSource _logger;

        static GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHeadLogger()
        {
            _logger = new ManualLogSource("GetOutOfMyHeadGetOutOfMyHeadGetOutOfMyHead");
            BepInEx.Logging.Logger.Sources.Add(_logger);
        }

        /// <summary>
        /// A null message throws here, because ToString is called on it directly.
        /// </summary>
        private static string Format(object msg) => msg.ToString();

        /// <summary>
        /// Info writes at message level, not info level.
        /// </summary>
        public static void Info(object data) => _logger.LogMessage(Format(data));
        /// <summary>
        /// Verbose writes at debug level, since the log source has no verbose level.
        /// </summary>
        public static void Verbose(object data) => Debug(data);
        public static void Debug(object data) => _logger.LogDebug(Format(data));
        public static void Error(object data) => _logger.LogError(Format(data));
    }
}
