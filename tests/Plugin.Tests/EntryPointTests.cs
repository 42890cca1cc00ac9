/*
 * Checks EntryPoint against the stub host: the constructor gives each test a fresh host log and
 * operations, then each test starts the plugin, logs through Serilog's static Log and checks the
 * host log or the Sentry event.
 */
using System;
using System.IO;
using Plugin;
using Resto.Front.Api;
using Resto.Front.Api.Data.Organization;
using Sentry;
using Serilog;
using Xunit;

// Один класс: PluginContext, Log и SentrySdk статические, тесты не должны идти параллельно.
public class EntryPointTests
{
    /// <summary>
    /// Holds the HostLog output so that a test can compare it line by line.
    /// </summary>
    private readonly StringWriter hostLog = new StringWriter();

    public EntryPointTests()
    {
        PluginContext.Log = new HostLog(hostLog);
        PluginContext.Operations = new HostOperations
        {
            Terminal = new Terminal { Id = Guid.NewGuid(), Name = "Касса 1" },
            TerminalsGroup = new TerminalsGroup { Id = Guid.NewGuid(), Name = "Зал" },
            Restaurant = new Restaurant { Name = "Ромашка", DepartmentCode = "D-001", CompanyName = "ООО Ромашка" }
        };
    }

    [Fact]
    public void StartRoutesEveryLevelToHostLogAndUnloads()
    {
        var plugin = new EntryPoint();
        Log.Information("info");
        Log.Warning("warning");
        Log.Error("error");
        Log.Error(new InvalidOperationException("boom"), "error with exception");
        plugin.Dispose();

        // Serilog puts string properties in quotes, and the exception shows no stack trace because
        // it was never thrown. The last WriteLine ends with a newline, so Split gives a final
        // empty string.
        Assert.Equal(new[]
        {
            "INFO  SailPlay \"iiko-sailplay\" (\"dev\" \"10.13.26.1\") runs on terminal \"Касса 1\"",
            "WARN  Start project:\"iiko-sailplay\", version:\"10.13.26.1\", env:\"dev\"",
            "INFO  info",
            "WARN  warning",
            "ERROR error",
            "ERROR error with exception",
            "System.InvalidOperationException: boom",
            "INFO  SailPlay stopped.",
            "INFO  Plugin stopped.",
            ""
        }, hostLog.ToString().Split(Environment.NewLine));
    }

    [Fact]
    public void WarningBecomesSentryEventWithHostTagsAndBreadcrumbs()
    {
        var plugin = new EntryPoint();
        SentryEvent sent = null;
        // The processor returns null, which drops the event before it is sent, but sent still
        // keeps the last event for the checks.
        SentrySdk.ConfigureScope(scope => scope.AddEventProcessor(e => { sent = e; return null; }));
        Log.Information("before");
        Log.Warning("warning");
        plugin.Dispose();

        Assert.Equal("warning", sent.Message.Message);
        Assert.Equal(SentryLevel.Warning, sent.Level);
        Assert.Equal("Касса 1", sent.Tags["TerminalName"]);
        Assert.Equal("Зал", sent.Tags["TerminalsGroupName"]);
        Assert.Equal("Ромашка", sent.Tags["RestaurantName"]);
        // The earlier Information message must be attached to the warning event as an Info
        // breadcrumb.
        Assert.Contains(sent.Breadcrumbs, crumb => crumb.Message == "before" && crumb.Level == BreadcrumbLevel.Info);
    }

    [Fact]
    public void FailedStartIsWrittenToHostLogNotThrown()
    {
        // Without operations the start fails, and the EntryPoint constructor must write the
        // failure to the host log instead of throwing.
        PluginContext.Operations = null;

        new EntryPoint();

        Assert.StartsWith("ERROR ", hostLog.ToString());
        Assert.Contains(nameof(NullReferenceException), hostLog.ToString());
    }
}
