using System;
using System.Collections.Generic;
using System.Linq;

using ArchitectureLayer.Architecture;

using AtvLogicComFmk;

using AtvLogicFunctionsFmkHmi.Functions;

namespace AtvLogicFunctionsFmkHmi.Example
{
    /// <summary>
    /// Does the host's part: wires the kernel and the AtvLogic brick, creates every function
    /// service and runs those whose service ids are given on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Path under which the services look up the AtvLogic brick.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Runs the services named by their ids, in order; returns 1 at the first unknown id.
        /// </summary>
        /// <param name="args">Service ids.</param>
        public static Int32 Main(String[] args)
        {
            Kernel kernel = new Kernel();
            AtvLogicComFmkBrick brick = new AtvLogicComFmkBrick();
            kernel.ElementsProvider.AddElement(AtvLogicBrickPath, brick);

            Dictionary<String, FunctionService> services = typeof(AtvLogicConfigureFunctionService).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(FunctionService)) && !type.IsAbstract)
                .Select(type => (FunctionService)Activator.CreateInstance(type, kernel))
                .ToDictionary(service => service.ServiceId);

            List<String> commands = brick.ComFmkManager.ReceivedCommands;
            foreach (String serviceId in args)
            {
                if (!services.TryGetValue(serviceId, out FunctionService service))
                {
                    Console.Error.WriteLine("Unknown service id " + serviceId + "; known ids: " + String.Join(", ", services.Keys.OrderBy(id => id)));
                    return 1;
                }
                Boolean answer = service.Execute();
                Console.WriteLine(serviceId + " -> " + commands[commands.Count - 1] + ": " + answer);
            }
            return 0;
        }
    }
}
