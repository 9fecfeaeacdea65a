/*
 * Declares an alarm notification that carries a timestamp, and a logger that names one log file
 * per calendar day and appends one timestamped line for each entry.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MediatR;

namespace Aldetor.HostComputer.CommonServices.Alarm.Loggings
{
    public class AlarmLoggingNotification : INotification
    {
        public AlarmLogging AlarmLogging { get; set; }
    }

    public class AlarmLogging
    {
        public DateTime AlarmedAt { get; set; }
    }

    public interface IAlarmLogger
    {
        string GetLogPath(DateTime alarmedAt);

        Task WriteLogAsync(AlarmLogging logEntry, string logPath);
    }

    public class AlarmLogger : IAlarmLogger
    {
        public string GetLogPath(DateTime alarmedAt)
        {
            // The name holds only the date, so all alarms of one day share a file; it is a
            // relative path.
            return $"Alarm_{alarmedAt:yyyyMMdd}.log";
        }

        public Task WriteLogAsync(AlarmLogging logEntry, string logPath)
        {
            // Appends to whatever path the caller passes, creating the file if it is absent.
            return File.AppendAllTextAsync(logPath, $"{logEntry.AlarmedAt:yyyy-MM-dd HH:mm:ss}\n");
        }
    }
}
