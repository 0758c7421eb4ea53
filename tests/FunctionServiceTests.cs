/*
 * Checks, for each listed function service type, that running it hands its command id to the
 * AtvLogic brick's manager. Each row builds its own kernel, registers a fresh brick under the
 * brick path, creates the service by reflection with the kernel as its only constructor argument
 * and calls Execute. The expected id is given per row and need not match the type name, as the
 * rows for the preferences and password services show. The wiring follows Program.Main, so each
 * row runs its service under the same host setup.
 */
using System;

using ArchitectureLayer.Architecture;

using AtvLogicComFmk;

using AtvLogicFunctionsFmkHmi.Functions;
using AtvLogicFunctionsFmkHmi.Functions.Atv;
using AtvLogicFunctionsFmkHmi.Functions.Edition;
using AtvLogicFunctionsFmkHmi.Functions.ImportExport;
using AtvLogicFunctionsFmkHmi.Functions.Mode;
using AtvLogicFunctionsFmkHmi.Functions.Monitoring;
using AtvLogicFunctionsFmkHmi.Functions.Simulation;

using Xunit;

namespace AtvLogicFunctionsFmkHmi.Tests
{
    /// <summary>
    /// One row per function service: the command id it must hand to the ComFmk manager.
    /// </summary>
    public class FunctionServiceTests
    {
        /// <summary>
        /// Path under which the services look up the AtvLogic brick.
        /// </summary>
        private const String AtvLogicBrickPath = "ATV32#DEV#Drive#AtvLogicComFmkmodule.AtvLogicComFmkBrick";

        /// <summary>
        /// Wires the kernel and the brick as the host does, runs the service and checks that it
        /// answered true and that the manager received exactly its command id.
        /// </summary>
        [Theory]
        [InlineData(typeof(AtvLogicAtvControlFunctionService), "AtvLogicAtvControlFunctionService")]
        [InlineData(typeof(AtvLogicComparePCToAtvFunctionService), "AtvLogicComparePCToAtvFunctionService")]
        [InlineData(typeof(AtvLogicDeleteAtvApplicationFunctionService), "AtvLogicDeleteAtvApplicationFunctionService")]
        [InlineData(typeof(AtvLogicConfigureFunctionService), "AtvLogicConfigureFunctionService")]
        [InlineData(typeof(AtvLogicPreferencesFunctionService), "AtvLogicConfigureDialogBox")]
        [InlineData(typeof(AtvLogicZoomFunctionService), "AtvLogicZoomFunctionService")]
        [InlineData(typeof(AtvLogicCancelFunctionService), "AtvLogicCancelFunctionService")]
        [InlineData(typeof(AtvLogicCheckTheApplicationFunctionService), "AtvLogicCheckTheApplicationFunctionService")]
        [InlineData(typeof(AtvLogicCopyFunctionService), "AtvLogicCopyFunctionService")]
        [InlineData(typeof(AtvLogicCutFunctionService), "AtvLogicCutFunctionService")]
        [InlineData(typeof(AtvLogicFindFunctionService), "AtvLogicFindFunctionService")]
        [InlineData(typeof(AtvLogicPasteFunctionService), "AtvLogicPasteFunctionService")]
        [InlineData(typeof(AtvLogicResetExecutionOrderFunctionService), "AtvLogicResetExecutionOrderFunctionService")]
        [InlineData(typeof(AtvLogicSelectAllFunctionService), "AtvLogicSelectAllFunctionService")]
        [InlineData(typeof(AtvLogicSetViewExecutionOrderFunctionService), "AtvLogicSetViewExecutionOrderFunctionService")]
        [InlineData(typeof(AtvLogicExportFunctionService), "AtvLogicExportFunctionService")]
        [InlineData(typeof(AtvLogicImportFunctionService), "AtvLogicImportFunctionService")]
        [InlineData(typeof(AtvLogicEditFunctionService), "AtvLogicEditFunctionService")]
        [InlineData(typeof(AtvLogicMonitorFunctionService), "AtvLogicMonitorFunctionService")]
        [InlineData(typeof(AtvLogicSimulateFunctionService), "AtvLogicSimulateFunctionService")]
        [InlineData(typeof(AtvLogicMonitorTablesFunctionService), "AtvLogicMonitorTablesFunctionService")]
        [InlineData(typeof(PasswordFunctionService), "AtvLogicPassWordFunctionService")]
        [InlineData(typeof(AtvLogicAtvViewFunctionService), "AtvLogicAtvViewFunctionService")]
        [InlineData(typeof(AtvLogicInitRunFunctionService), "AtvLogicInitRunFunctionService")]
        [InlineData(typeof(AtvLogicPauseFunctionService), "AtvLogicPauseFunctionService")]
        [InlineData(typeof(AtvLogicPowerOffFunctionService), "AtvLogicPowerOffFunctionService")]
        [InlineData(typeof(AtvLogicStopFunctionService), "AtvLogicStopFunctionService")]
        public void ExecuteSendsItsCommandId(Type serviceType, String commandId)
        {
            // A new kernel and brick for each row keep the manager's list empty before Execute, so
            // the later assertion sees only this service's commands.
            Kernel kernel = new Kernel();
            AtvLogicComFmkBrick brick = new AtvLogicComFmkBrick();
            // ElementsProvider keeps the brick under this exact key; GetElement with any other
            // path throws KeyNotFoundException from its dictionary.
            kernel.ElementsProvider.AddElement(AtvLogicBrickPath, brick);
            // CreateInstance needs a public constructor taking one argument that a Kernel fits; a
            // type without one makes the row fail with MissingMethodException.
            FunctionService service = (FunctionService)Activator.CreateInstance(serviceType, kernel);

            Assert.True(service.Execute());
            // Compared as sequences: the row passes only if the manager received exactly one
            // command and it equals commandId, so a service that sends two commands fails even if
            // the first is right.
            Assert.Equal(new[] { commandId }, brick.ComFmkManager.ReceivedCommands);
        }
    }
}
