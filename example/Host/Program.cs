// Пример хоста: делает только то, что для плагина делает iikoFront. Задаёт лог (консоль) и операции
// (терминал, группа терминалов и ресторан из аргументов), создаёт плагин и по Enter выгружает его.
using System;
using Plugin;
using Resto.Front.Api;
using Resto.Front.Api.Data.Organization;

PluginContext.Log = new HostLog(Console.Out);
// Needs five arguments (terminal, group, restaurant, department code, company); fewer throw
// IndexOutOfRangeException.
PluginContext.Operations = new HostOperations
{
    Terminal = new Terminal { Id = Guid.NewGuid(), Name = args[0] },
    TerminalsGroup = new TerminalsGroup { Id = Guid.NewGuid(), Name = args[1] },
    Restaurant = new Restaurant
    {
        Name = args[2], DepartmentCode = args[3], CompanyName = args[4], DepartmentId = Guid.NewGuid()
    }
};

// Set the context first, because the constructor starts the plugin and reads it.
var plugin = new EntryPoint();
Console.ReadLine();
plugin.Dispose();
