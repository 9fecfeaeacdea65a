/*
 * Registers the logger as a singleton and the MediatR services from its assembly, then publishes
 * one alarm whose time is parsed from the first command-line argument.
 */
using System;
using Aldetor.HostComputer.CommonServices.Alarm.Loggings;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

var services = new ServiceCollection()
    .AddSingleton<IAlarmLogger, AlarmLogger>()
    .AddMediatR(c => c.RegisterServicesFromAssemblyContaining<AlarmLogger>())
    .BuildServiceProvider();
await services.GetRequiredService<IMediator>().Publish(new AlarmLoggingNotification { AlarmLogging = new AlarmLogging { AlarmedAt = DateTime.Parse(args[0]) } });
