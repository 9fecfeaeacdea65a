/*
 * Writes each alarm entry delivered through a MediatR notification to a log path that the alarm
 * logger picks from the time the alarm was raised.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace Aldetor.HostComputer.CommonServices.Alarm.Loggings
{
    public class AlarmInvocationLogNotificationHandler : INotificationHandler<AlarmLoggingNotification>
    {
        private IAlarmLogger _alarmLogger;
        private IMediator _mediator;

        public AlarmInvocationLogNotificationHandler(IAlarmLogger alarmLogger, IMediator mediator)
        {
            _alarmLogger = alarmLogger;
            _mediator = mediator;
        }

        public async Task Handle(AlarmLoggingNotification notification, CancellationToken cancellationToken)
        {
            var logEntry = notification.AlarmLogging;
            
            // The alarm's own timestamp, not the handling time, is what selects the target path.
            var logPath = _alarmLogger.GetLogPath(logEntry.AlarmedAt);
            // Awaiting the write keeps this handler's task pending until the entry has been
            // written.
            await _alarmLogger.WriteLogAsync(logEntry, logPath);
        }
    }
}
