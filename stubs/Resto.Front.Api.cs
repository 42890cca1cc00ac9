// Заглушка API плагинов iikoFront (Resto.Front.Api): не сам хост, а только то, что вызывает плагин,
// и сторона хоста (HostLog, HostOperations) для примера и тестов.
using System;
using System.IO;
using Resto.Front.Api.Data.Organization;

namespace Resto.Front.Api
{
    public interface IFrontPlugin : IDisposable
    {
    }

    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public interface IOperationService
    {
        Terminal GetHostTerminal();
        TerminalsGroup GetHostTerminalsGroup();
        Restaurant GetHostRestaurant();
    }

    // iikoFront задаёт их до создания плагина; здесь это делает пример или тест.
    public static class PluginContext
    {
        public static ILog Log { get; set; }
        public static IOperationService Operations { get; set; }
    }

    public class HostLog : ILog
    {
        private readonly TextWriter _writer;

        public HostLog(TextWriter writer)
        {
            _writer = writer;
        }

        public void Info(string message) => Write("INFO  ", message, null);
        public void Warn(string message) => Write("WARN  ", message, null);
        public void Error(string message) => Write("ERROR ", message, null);
        public void Error(string message, Exception exception) => Write("ERROR ", message, exception);

        private void Write(string level, string message, Exception exception)
        {
            _writer.WriteLine(level + message);
            if (exception != null)
                _writer.WriteLine(exception);
        }
    }

    public class HostOperations : IOperationService
    {
        public Terminal Terminal { get; set; }
        public TerminalsGroup TerminalsGroup { get; set; }
        public Restaurant Restaurant { get; set; }

        public Terminal GetHostTerminal() => Terminal;
        public TerminalsGroup GetHostTerminalsGroup() => TerminalsGroup;
        public Restaurant GetHostRestaurant() => Restaurant;
    }
}

namespace Resto.Front.Api.Attributes
{
    // Модуль лицензии проверяет сам iikoFront; здесь проверки нет.
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId)
        {
        }
    }
}

namespace Resto.Front.Api.Data.Organization
{
    public class Terminal
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class TerminalsGroup
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public class Restaurant
    {
        public string Name { get; set; }
        public string DepartmentCode { get; set; }
        public string CompanyName { get; set; }
        public Guid DepartmentId { get; set; }
    }
}
